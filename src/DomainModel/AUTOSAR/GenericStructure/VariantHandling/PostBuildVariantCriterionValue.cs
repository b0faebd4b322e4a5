using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
/// <summary>
/// <para>Represents the selector for a <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PostBuildVariantCriterion" /> object.</para>
/// <para>The selected value is assumed to be invalid, if this element is undefined.</para>
/// </summary>
[ContextID(101, 100, 225)]
[DataContract(IsReference = true)]
public class PostBuildVariantCriterionValue : ARObject, IPostBuildVariantCriterionValue, IARObject, IEntityInRootAutosar, IBaseElement, ICloneableEntity, IContainsIcons, IEntityId
{
	#region CodeGenHelperMembers

	[GeneratedCode("AR", "")]
	[DataMember(EmitDefaultValue = false, IsRequired = false, Order = 2147483644)]
	private ARPropertyDescriptor<IPostBuildVariantCriterion> variantCriterionRefDescriptor;

	[GeneratedCode("AR", "")]
	[DataMember(EmitDefaultValue = false, IsRequired = false)]
	private CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint> valueDescriptor;

	[GeneratedCode("AR", "")]
	[DataMember(EmitDefaultValue = false, IsRequired = false)]
	private CreateableListDescriptor<IAnnotation, Annotation> annotationsDescriptor;

	#endregion

	/// <summary>
	/// <para>Constructor to create a new object.</para>
	/// </summary>
	/// <param name="owner">The owner of the object.</param>
	[GeneratedCode("AR", "")]
	public PostBuildVariantCriterionValue(BaseElement owner)
		: base(owner)
	{
	}

	/// <summary>
	/// <para>Implicit copy constructor.</para>
	/// </summary>
	/// <param name="source">Object to copy from.</param>
	/// <param name="newOwner">Owner of the copied element.</param>
	/// <param name="copyProtocol">Additional information for the copying.</param>
	[GeneratedCode("AR", "")]
	protected PostBuildVariantCriterionValue(PostBuildVariantCriterionValue source, IBaseElement newOwner, ICopyProtocol copyProtocol)
		: base(source, newOwner, copyProtocol)
	{
	}

	#region CodeGenHelperProperties

	/// <summary>
	/// <para>Defines a reference to the <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PostBuildVariantCriterion" />, for which a value is assigned.</para>
	/// </summary>
	/// <remarks>
	/// <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPostBuildVariantCriterionValue.VariantCriterionRef" /> is constructed and can be empty.
	/// </remarks>
	[GeneratedCode("AR", "")]
	public IARPropertyDescriptor<IPostBuildVariantCriterion> VariantCriterionRef
	{
		get
		{
			variantCriterionRefDescriptor = variantCriterionRefDescriptor ?? new ARPropertyDescriptor<IPostBuildVariantCriterion>();
			if (!variantCriterionRefDescriptor.IsInitialized)
			{
				variantCriterionRefDescriptor.Initialize(this, VariantCriterionRefStatic, true, true, false, false, null, null);
			}
			return variantCriterionRefDescriptor;
		}
	}

	/// <summary>
	/// <para>Provides static access to the descriptor of readable/writeable reference property <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PostBuildVariantCriterionValue.VariantCriterionRef" />.</para>
	/// </summary>
	[GeneratedCode("AR", "")]
	public static IPropertyDescriptorStatic VariantCriterionRefStatic => PostBuildVariantCriterionValueStatic.VariantCriterionRef ?? (PostBuildVariantCriterionValueStatic.VariantCriterionRef = new PropertyDescriptorStatic("VariantCriterionRef"));

	/// <summary>
	/// <para>Provides a reference to a specification object that represents the value assigned to the variant criterion referenced using VARIANT-CRITERION-REF.</para>
	/// <para>Only the following value types for specification objects are supported: boolean, integer, or string.</para>
	/// </summary>
	/// <remarks>
	/// <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPostBuildVariantCriterionValue.Value" /> is not available before initialization and can be null.
	/// </remarks>
	[GeneratedCode("AR", "")]
	public ICreateablePropertyDescriptor<IIntegerValueVariationPoint> Value
	{
		get
		{
			valueDescriptor = valueDescriptor ?? new CreateablePropertyDescriptor<IIntegerValueVariationPoint, IntegerValueVariationPoint>();
			if (!valueDescriptor.IsInitialized)
			{
				valueDescriptor.Initialize(this, ValueStatic, () => new IntegerValueVariationPoint(this), true, true, null, null);
			}
			return valueDescriptor;
		}
	}

	/// <summary>
	/// <para>Provides static access to the descriptor of readable/writeable property <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PostBuildVariantCriterionValue.Value" />.</para>
	/// </summary>
	[GeneratedCode("AR", "")]
	public static IPropertyDescriptorStatic ValueStatic => PostBuildVariantCriterionValueStatic.Value ?? (PostBuildVariantCriterionValueStatic.Value = new PropertyDescriptorStatic("Value"));

	/// <summary>
	/// <para>List of <see cref="T:torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation.IAnnotation" /> objects for the "Annotations" construct.</para>
	/// <para>Provides annotations for the element to explain the motivation for the assigned value of VARIANT-CRITERION-REF.</para>
	/// </summary>
	/// <remarks>
	/// <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.IPostBuildVariantCriterionValue.Annotations" /> is not available before initialization and can be empty.
	/// </remarks>
	[GeneratedCode("AR", "")]
	public ICreateableListDescriptor<IAnnotation> Annotations
	{
		get
		{
			annotationsDescriptor = annotationsDescriptor ?? new CreateableListDescriptor<IAnnotation, Annotation>();
			if (!annotationsDescriptor.IsInitialized)
			{
				annotationsDescriptor.Initialize(this, AnnotationsStatic, () => new Annotation(this), true, 0, 255, false, null, null, null, null);
			}
			return annotationsDescriptor;
		}
	}

	/// <summary>
	/// <para>Provides static access to the descriptor of readable/writeable list <see cref="P:torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling.PostBuildVariantCriterionValue.Annotations" />.</para>
	/// </summary>
	[GeneratedCode("AR", "")]
	public static IListDescriptorStatic AnnotationsStatic => PostBuildVariantCriterionValueStatic.Annotations ?? (PostBuildVariantCriterionValueStatic.Annotations = new ListDescriptorStatic("Annotations"));

	#endregion

	#region ExtraCodeForDeepCopy

	/// <inheritdoc />
	[GeneratedCode("AR", "")]
	public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
	{
		return new PostBuildVariantCriterionValue(this, newOwner, copyProtocol);
	}

	#endregion

	#region ExtraCodeForReadWriting

	/// <inheritdoc />
	public override void ReadFromXml(System.Xml.Linq.XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
	{
		base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);
		int num = 0;
		System.Xml.Linq.XElement xElement;
		if ((xElement = node.Element(node.Name.Namespace + "VARIANT-CRITERION-REF")) != null)
		{
			VariantCriterionRef.Set(XmlReaderHelper.ReadObjectReferenceContent(xElement, out var dest, out var baseName, out var index, out var blueprintValue), dest, baseName, index, blueprintValue);
		}
		else if (clearNonSplits && ((IPropertyDescriptor<IPostBuildVariantCriterion>)(object)VariantCriterionRef).Value != null)
		{
			((IPropertyDescriptor<IPostBuildVariantCriterion>)(object)VariantCriterionRef).Clear();
		}
		if ((xElement = node.Element(node.Name.Namespace + "VALUE")) != null)
		{
			if (((IPropertyDescriptor<IIntegerValueVariationPoint>)(object)Value).Value == null)
			{
				((ICreateablePropertyDescriptor<IIntegerValueVariationPoint>)(object)Value).SetNew(false);
			}
			((ARObject)(object)((IPropertyDescriptor<IIntegerValueVariationPoint>)(object)Value).Value).ReadFromXml(xElement, ref atElement, protocol, true);
		}
		else if (clearNonSplits && ((IPropertyDescriptor<IIntegerValueVariationPoint>)(object)Value).Value != null)
		{
			((IPropertyDescriptor<IIntegerValueVariationPoint>)(object)Value).Clear();
		}
		if ((xElement = node.Element(node.Name.Namespace + "ANNOTATIONS")) != null)
		{
			num = 0;
			if (!clearNonSplits)
			{
				num = ((IListDescriptor<IAnnotation>)(object)Annotations).Count;
			}
			System.Xml.Linq.XName name = xElement.Name.Namespace + "ANNOTATION";
			foreach (System.Xml.Linq.XElement item2 in xElement.Elements(name))
			{
				if (((IListDescriptor<IAnnotation>)(object)Annotations).Count == num)
				{
					((ARObject)(object)Annotations.AddNew(false)).ReadFromXml(item2, ref atElement, protocol, true);
				}
				else
				{
					((ARObject)(object)Enumerable.ElementAt(Annotations, num)).ReadFromXml(item2, ref atElement, protocol, true);
				}
				num++;
			}
		}
		if (clearNonSplits)
		{
			while (((IListDescriptor<IAnnotation>)(object)Annotations).Count > num)
			{
				((IBaseElement)Enumerable.Last(Annotations)).Delete();
			}
		}
	}

	/// <inheritdoc />
	[GeneratedCode("ARXML", "")]
	public override void WriteToXml(System.Xml.XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
	{
		base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
		if (!string.IsNullOrEmpty(VariantCriterionRef.AUTOSARReference.ExportInformation.Path) && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(VariantCriterionRef))))
		{
			XmlReaderHelper.WriteObjectReference(writer, VariantCriterionRef.AUTOSARReference, "VARIANT-CRITERION-REF");
		}
		if (((IPropertyDescriptor<IIntegerValueVariationPoint>)(object)Value).Value != null && (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Value))))
		{
			writer.WriteStartElement("VALUE");
			((IARObject)((IPropertyDescriptor<IIntegerValueVariationPoint>)(object)Value).Value).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
			writer.WriteEndElement();
		}
		if (((IListDescriptor<IAnnotation>)(object)Annotations).Count > 0 && writeNonSplits)
		{
			writer.WriteStartElement("ANNOTATIONS");
			foreach (IAnnotation item in Annotations)
			{
				writer.WriteStartElement("ANNOTATION");
				((IARObject)item).WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}
	}

	/// <inheritdoc />
	protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
	{
		base.InternalDeleteNonSplitProperties(splitKeyList);
		if (!splitKeyList.Contains(VariantCriterionRef))
		{
			((IPropertyDescriptor<IPostBuildVariantCriterion>)(object)VariantCriterionRef).Clear();
		}
		if (!splitKeyList.Contains(Value))
		{
			((IPropertyDescriptor<IIntegerValueVariationPoint>)(object)Value).Clear();
		}
		if (!splitKeyList.Contains(Annotations))
		{
			((IListDescriptor<IAnnotation>)(object)Annotations).Clear();
		}
	}

	/// <inheritdoc />
	protected override bool HasNonSplits(System.Xml.Linq.XElement node, HashSet<string> splitKeyList)
	{
		if (base.HasNonSplits(node, splitKeyList))
		{
			return true;
		}
		if ((!splitKeyList.Contains("VARIANT-CRITERION-REF") && node.Element(node.Name.Namespace + "VARIANT-CRITERION-REF") != null) || (!splitKeyList.Contains("VALUE") && node.Element(node.Name.Namespace + "VALUE") != null))
		{
			return true;
		}
		if ((!splitKeyList.Contains("ANNOTATIONS") ? node.Element(node.Name.Namespace + "ANNOTATIONS") : null)?.IsEmpty == false)
		{
			return true;
		}
		return false;
	}

	/// <inheritdoc />
	protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
	{
		if (base.HasNonSplits(splitKeyList))
		{
			return true;
		}
		if ((!splitKeyList.Contains(VariantCriterionRef) && ((IPropertyDescriptor<IPostBuildVariantCriterion>)(object)VariantCriterionRef).Value != null) || (!splitKeyList.Contains(Value) && ((IPropertyDescriptor<IIntegerValueVariationPoint>)(object)Value).Value != null) || (!splitKeyList.Contains(Annotations) && Enumerable.Any(Annotations)))
		{
			return true;
		}
		return false;
	}

	#endregion
}
