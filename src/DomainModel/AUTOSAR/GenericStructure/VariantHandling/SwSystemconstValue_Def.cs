using torneTec.ZalmeRa.DomainModel.AUTOSAR.DataDictionary;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.Annotation;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.FormulaLanguage;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using torneTec.ZalmeRa.DomainModel.FormulaHandling;
using torneTec.ZalmeRa.DomainModel.VariantBinding;
using torneTec.ZalmeRa.Core;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.VariantHandling
{
  /// <summary>
  /// Interface for the class AUTOSAR SwSystemconstValue
  /// </summary>
  public partial interface ISwSystemconstValue : IARObject
  {
    /// <summary>
    /// Reference to a Systemconst.\nCompared to <see cref="ISystemconstValueVariationPoint">SystemconstValueVariationPoint</see>, it holds the value of the Systemconst as an attribute.
    /// </summary>
    [AUTOSARMetadataAttribute(513, ObjectReferenceType.Internal)]
    IARPropertyDescriptor<ISwSystemconst> SwSystemconstRef { get; }

    /// <summary>
    /// The value of the systemconst.\nCompared to <see cref="ISystemconstValueVariationPoint">SystemconstValueVariationPoint</see>, it holds the value of the systemconst as an attribute.\nThe systemconst policies are only applied if the <see cref="NumericalValueVariationPoint.Value">NumericalValueVariationPoint.Value</see>() returns NULL.
    /// </summary>
    [AUTOSARMetadataAttribute(524, ObjectReferenceType.Internal, 0, 1, ",vf*vt*v")]
    ICreateablePropertyDescriptor<INumericalValueVariationPoint> Value { get; }

    /// <summary>
        /// Gets an <see cref="ICreateableListDescriptor{T}"/> to access the <see cref="IMultiLanguageReferrable.Annotations()">IMultiLanguageReferrable.Annotations()</see>-role of this <see cref="ISwSystemconstValue" />.
    /// </summary>
    /// <returns>An <see cref="ICreateableListDescriptor{T}"/> to access the &quot;<see cref="IMultiLanguageReferrable.Annotations()">IMultiLanguageReferrable.Annotations()</see>&quot;-role of this <see cref="ISwSystemconstValue" />.</returns>
        [AUTOSARMetadataAttribute(964, ObjectReferenceType.Internal, 0, 255)]
    ICreateableListDescriptor<IAnnotation> Annotations { get; }

  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="ISwSystemconstValue" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  [ObsoleteAttribute("Use properties of ISwSystemconstValue")]
  public static partial class SwSystemconstValueStatic
  {
    /// <summary>
    /// Initializes a property descriptor to access the <see cref="ISwSystemconstValue.SwSystemconstRef" />-role.
    /// </summary>
    [ObsoleteAttribute("use SwSystemconstRef property of ISwSystemconstValue interface")]
    public static IPropertyDescriptorStatic SwSystemconstRef = new PropertyDescriptorStatic("SwSystemconstRef");

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="ISwSystemconstValue.Value" />-role.
    /// </summary>
    [ObsoleteAttribute("use Value property of ISwSystemconstValue interface")]
    public static IPropertyDescriptorStatic Value = new PropertyDescriptorStatic("Value");

    /// <summary>
    /// Initializes a property descriptor to access the <see cref="ISwSystemconstValue.Annotations" />-role.
    /// </summary>
    [ObsoleteAttribute("use Annotations property of ISwSystemconstValue interface")]
    public static IListDescriptorStatic Annotations = new ListDescriptorStatic("Annotations");
  }

  /// <summary>
  /// AUTOSAR AUTOSAR SwSystemconstValue
  /// </summary>
  [System.Runtime.Serialization.DataContract(IsReference = true)]
  [ContextID(101, 100, 214)]
  public class SwSystemconstValue : ARObject, ISwSystemconstValue
  {
    #region Descriptor storage
    /// <summary>
    /// Descriptor instance for <see cref="ISwSystemconstValue.SwSystemconstRef" />-role
    /// </summary>
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false, Order = int.MaxValue - 3)]
    [GeneratedCode("AR", "")]
    private ARPropertyDescriptor<ISwSystemconst> swSystemconstRefDescriptor;

    /// <summary>
    /// Descriptor instance for <see cref="ISwSystemconstValue.Value" />-role
    /// </summary>
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint> valueDescriptor;

    /// <summary>
    /// Descriptor instance for <see cref="ISwSystemconstValue.Annotations" />-role
    /// </summary>
    [System.Runtime.Serialization.DataMember(EmitDefaultValue = false, IsRequired = false)]
    [GeneratedCode("AR", "")]
    private CreateableListDescriptor<IAnnotation, Annotation> annotationsDescriptor;

    #endregion

    #region Constructors
    /// <exclude/>
    /// <summary>
    /// Initializes a new instance of the <see cref="SwSystemconstValue" />-class.
    /// </summary>
    [GeneratedCode("AR", "")]
    public SwSystemconstValue(BaseElement owner) : base(owner) { }

    /// <exclude/>
    /// <summary>
    /// Initializes a new instance of the <see cref="SwSystemconstValue" />-class as a copy of the given <paramref name="source"/>.
    /// </summary>
    /// <param name="source">The source to copy from.</param>
    /// <param name="newOwner">The new owner of the created instance.</param>
    /// <param name="copyProtocol">Contains all already copied elements in order to copy references correctly.</param>
    [GeneratedCode("AR", "")]
    protected SwSystemconstValue(SwSystemconstValue source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base(source, newOwner, copyProtocol) { }

    #endregion
    /// <summary>
    /// Gets an <see cref="IARPropertyDescriptor{T}"/> to access the <see cref="ISwSystemconstValue.SwSystemconstRef" />-role
    /// </summary>
    [GeneratedCode("AR", "")]
    public IARPropertyDescriptor<ISwSystemconst> SwSystemconstRef
    {
      get
      {
        swSystemconstRefDescriptor = swSystemconstRefDescriptor ?? new ARPropertyDescriptor<ISwSystemconst>();
        if (!swSystemconstRefDescriptor.IsInitialized)
        {
          swSystemconstRefDescriptor.Initialize(this, SwSystemconstRefStatic, true, true, false, false, null, null);
        }
        return swSystemconstRefDescriptor;
      }
    }

    /// <summary>
    /// Returns the <see cref="IPropertyDescriptorStatic" /> for the <see cref="ISwSystemconstValue.SwSystemconstRef" />-role
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic SwSystemconstRefStatic
    {
      get
      {
        return SwSystemconstValueStatic.SwSystemconstRef = SwSystemconstValueStatic.SwSystemconstRef ?? new PropertyDescriptorStatic("SwSystemconstRef");
      }
    }

    /// <summary>
    /// Gets an <see cref="ICreateablePropertyDescriptor{T}"/> to access the <see cref="ISwSystemconstValue.Value" />-role
    /// </summary>
    [GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<INumericalValueVariationPoint> Value
    {
      get
      {
        valueDescriptor = valueDescriptor ?? new CreateablePropertyDescriptor<INumericalValueVariationPoint, NumericalValueVariationPoint>();
        if (!valueDescriptor.IsInitialized)
        {
          valueDescriptor.Initialize(this, ValueStatic, () => new NumericalValueVariationPoint(this), true, true, null, null);
        }
        return valueDescriptor;
      }
    }

    /// <summary>
        /// Returns the <see cref="IPropertyDescriptorStatic" /> for the <see cref="ISwSystemconstValue.Value" />-role
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic ValueStatic
    {
      get
      {
        return SwSystemconstValueStatic.Value = SwSystemconstValueStatic.Value ?? new PropertyDescriptorStatic("Value");
      }
    }

    /// <summary>
        /// Gets an <see cref="ICreateableListDescriptor{T}"/> to access the <see cref="IMultiLanguageReferrable.Annotations()">IMultiLanguageReferrable.Annotations()</see>-role.
    /// </summary>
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
        /// Returns the <see cref="IListDescriptorStatic" /> for the <see cref="ISwSystemconstValue.Annotations()" />-role
    /// </summary>
    [GeneratedCode("AR", "")]
    public static IListDescriptorStatic AnnotationsStatic
    {
      get
      {
        return SwSystemconstValueStatic.Annotations = SwSystemconstValueStatic.Annotations ?? new ListDescriptorStatic("Annotations");
      }
    }

    /// <summary>
    /// Copies the current <see cref="SwSystemconstValue" /> by creating a new instance of a derived type.
    /// </summary>
    /// <param name="newOwner">The new owner of the created instance.</param>
    /// <param name="copyProtocol">Contains all already copied elements in order to copy references correctly.</param>
    /// <returns>The copy result.</returns>
    [GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SwSystemconstValue(this, newOwner, copyProtocol);
    }
    
    /// <summary>
    /// Reads the data for this element from the XML stream.
    /// </summary>
    /// <param name="node">XML data source</param>
    /// <param name="atElement">At the moment reading only index marker</param>
    /// <param name="protocol">The protocol which contains possible readers and resolvers. Must be provided for each call.</param>
    /// <param name="clearNonSplits">Determines whether elements in unsplit aspect should be cleared, if they are not written in the model.</param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);

      int index = 0;

      XElement element;
      if ((element = node.Element(node.Name.Namespace + "SW-SYSTEMCONST-REF")) != null)
      {
        string dest;
        string baseName;
        uint? referenceIndex;
        string blueprintValue;
        SwSystemconstRef.Set(XmlReaderHelper.ReadObjectReferenceContent(element, out dest, out baseName, out referenceIndex, out blueprintValue), dest, baseName, referenceIndex, blueprintValue);
      }
      else if (clearNonSplits && SwSystemconstRef.Value != null)
      {
        SwSystemconstRef.Clear();
      }

      if ((element = node.Element(node.Name.Namespace + "VALUE")) != null)
      {
        if (Value.Value == null)
        {
          Value.SetNew(false);
        }
        ((ARObject)Value.Value).ReadFromXml(element, ref atElement, protocol, true);
      }
      else if (clearNonSplits && Value.Value != null)
      {
        Value.Clear();
      }

      if ((element = node.Element(node.Name.Namespace + "ANNOTATIONS")) != null)
      {
        index = clearNonSplits ? 0 : Annotations.Count;
        foreach (var item in element.Elements(element.Name.Namespace + "ANNOTATION"))
        {
          if (Annotations.Count == index)
          {
            ((ARObject)Annotations.AddNew(false)).ReadFromXml(item, ref atElement, protocol, true);
          }
          else
          {
            ((ARObject)Annotations.ElementAt(index)).ReadFromXml(item, ref atElement, protocol, true);
          }

          ++index;
        }
      }

      while (clearNonSplits && Annotations.Count > index)
      {
        Annotations.Last().Delete();
      }

    }

    /// <exclude/>
        /// <summary>
        /// Writes XML data for this element (and all its owned element) to XML stream.
        /// </summary>
        /// <param name="writer">An XML stream where the model data is written to.</param>
        /// <param name="writeNonSplits">If true the XML data of unsplit properties is written out as well, otherwise these properties are ignored.</param>
        /// <param name="splitKeyList">If writeNonSplits is false this parameter defines the set of splittable element types that is written out in this write operation. ID and Category are written independent of this parameter.</param>
    [GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      if (!string.IsNullOrEmpty(SwSystemconstRef.AUTOSARReference.ExportInformation.Path))
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(SwSystemconstRef)))
        {
          XmlReaderHelper.WriteObjectReference(writer, SwSystemconstRef.AUTOSARReference, "SW-SYSTEMCONST-REF");
        }
      }
      if (Value.Value != null)
      {
        if (writeNonSplits || (splitKeyList != null && splitKeyList.Contains(Value)))
        {
          writer.WriteStartElement("VALUE");
          Value.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }
      if ((Annotations.Count > 0) & writeNonSplits)
      {
        writer.WriteStartElement("ANNOTATIONS");
        foreach (var item in Annotations)
        {
          writer.WriteStartElement("ANNOTATION");
          item.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
    }
    
    /// <exclude/>
        /// <summary>
        /// Deletes all property values not put into the given partially model document.
        /// </summary>
        /// <param name="splitKeyList">List containing the split keys to keep values for.</param>
        protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      base.InternalDeleteNonSplitProperties(splitKeyList);
      if (!splitKeyList.Contains(SwSystemconstRef))
      {
        SwSystemconstRef.Clear();
      }

      if (!splitKeyList.Contains(Value))
      {
        Value.Clear();
      }

      if (!splitKeyList.Contains(Annotations))
      {
        Annotations.Clear();
      }

    }

    /// <exclude/>
    /// <summary>
    /// Determines whether this node has non splits contributing to the relevant aspect.
    /// </summary>
    /// <param name="node">The element to check.</param>
    /// <param name="splitKeyList">The list of relevant aspects.</param>
    /// <returns><c>true</c>, if non splits found, otherwise <c>false</c>.</returns>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      if (base.HasNonSplits(node, splitKeyList))
      {
        return true;
      }
      if (splitKeyList.Contains("SW-SYSTEMCONST-REF")
        || (node.Element(node.Name.Namespace + "SW-SYSTEMCONST-REF") == null)
        )
      {
        if (splitKeyList.Contains("VALUE")
          || (node.Element(node.Name.Namespace + "VALUE") == null)
          )
        {
          if (!splitKeyList.Contains("ANNOTATIONS"))
          {
            XElement element;
            if ((element = node.Element(node.Name.Namespace + "ANNOTATIONS")) != null)
            {
              return !element.IsEmpty;
            }
          }
          return false;
        }
      }
      return true;
    }

    /// <exclude />
    /// <summary>
    /// Determines whether this element contains non splits contributing to the relevant aspect.
    /// </summary>
    /// <param name="splitKeyList">The list of relevant aspects.</param>
    /// <returns><c>true</c>, if non splits found, otherwise <c>false</c>.</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      if (base.HasNonSplits(splitKeyList))
      {
        return true;
      }
      if (splitKeyList.Contains(SwSystemconstRef)
        || (SwSystemconstRef.Value == null)
        )
      {
        if (splitKeyList.Contains(Value)
          || (Value.Value == null)
          )
        {
          return !splitKeyList.Contains(Annotations) && Annotations.Any();
        }
      }
      return true;
    }

  }
}
