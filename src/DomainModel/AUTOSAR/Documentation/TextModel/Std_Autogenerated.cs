/*
 * Holds three AUTOSAR text-model classes for the domain model. SingleLanguageLongName and
 * SingleLanguageUnitNames add only an owner constructor and a copy path to their mixed-content
 * bases. Std carries five optional members: Subtitle, State, Date, Url and Position. Each member
 * sits in a per-instance descriptor that is built on first access and bound to a shared static
 * descriptor kept on StdStatic. ReadFromXml and WriteToXml map these members to the SUBTITLE,
 * STATE, DATE, URL and POSITION child elements. The split-key overloads use the same members to
 * decide which ones belong to the current file and which must be cleared.
 */
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.BlockElements;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Xml;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Linq;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel
{
  // Model namespace: AUTOSAR.Documentation.TextModel




  /// <summary><para><table><tr><td><em>AUTOSAR</em></td><td>Documentation::TextModel::SingleLanguageLongName</td></tr><tr><td><em>Variation</em></td><td>In manual structures it is possible to use L-10 blocks to provide a language indication. There is no requirement to support usage of L-10 inside longNamess since the content of the longNames will be automatically handled.</td></tr></table></para></summary>
  [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
  [ContextID(101, 100, 114)]
  [DataContract(IsReference = true)]
  public class SingleLanguageLongName : MixedContentForLongName, ISingleLanguageLongName
  {
    /// <summary>
    /// Creates an element attached to owner; every member is left to the MixedContentForLongName
    /// base.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public SingleLanguageLongName (BaseElement owner) : base (owner)
    {
    }

    /// <summary>
    /// Copy constructor reached only through CreateElementForCopy; the cast selects the base copy
    /// constructor rather than the owner constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected SingleLanguageLongName(SingleLanguageLongName source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base ((MixedContentForLongName) source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// The override makes a copy of this element keep the runtime type SingleLanguageLongName
    /// instead of a base type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SingleLanguageLongName(this, newOwner, copyProtocol);
    }




  }

  /// <summary><para><table><tr><td><em>AUTOSAR</em></td><td>Documentation::TextModel::SingleLanguageUnitNames</td></tr><tr><td><em>Variation</em></td><td>In manual structures it is possible to use L-10 blocks to provide a language indication.</td></tr></table></para></summary>
  [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
  [ContextID(101, 100, 157)]
  [DataContract(IsReference = true)]
  public class SingleLanguageUnitNames : MixedContentForUnitNames, ISingleLanguageUnitNames
  {
    /// <summary>
    /// Creates an element attached to owner; every member is left to the MixedContentForUnitNames
    /// base.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public SingleLanguageUnitNames (BaseElement owner) : base (owner)
    {
    }

    /// <summary>
    /// Copy constructor reached only through CreateElementForCopy; the cast picks the base copy
    /// constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected SingleLanguageUnitNames(SingleLanguageUnitNames source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base ((MixedContentForUnitNames) source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// The override makes a copy keep the runtime type SingleLanguageUnitNames.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new SingleLanguageUnitNames(this, newOwner, copyProtocol);
    }




  }

  /// <summary><para><table><tr><td><em>AUTOSAR</em></td><td>Documentation::TextModel::Std (abstract)</td></tr><tr><td><em>Date</em></td><td>DATE - Changed the type from datetime to xsd:dateTime.</td></tr></table></para>
  /// <para><table style="margin-top:2px; margin-left: 4px; border-left: solid lightgray 1px; border-top: solid lightgray 1px"><tr style="background-color:#F5F5F5;"><th colspan="2" style="text-align:left">Object Roles in binary associations</th><th colspan="3" style="text-align:center">Multiplicity</th><th style="text-align:center" colspan="3">Aggregation</th></tr><tr style="background-color:#FAFAFA;"><th style="text-align:left">Class</th><th style="text-align:left">RoleName</th><th style="text-align:center;width:45px;">Lower</th><th style="text-align:center;width:45px;">Upper</th><th style="text-align:center;width:30px;">Ordered</th><th style="text-align:center;width:45px;">Kind</th><th style="text-align:center;width:55px;">Navigable</th><th>Constraints</th></tr><tr><td style="vertical-align:top;">Std</td><td style="vertical-align:top;">url</td><td style="vertical-align:top;text-align:center;">0</td><td style="vertical-align:top;text-align:center;">1</td><td style="vertical-align:top;text-align:center;">no</td><td ancestor="Std" style="vertical-align:top;text-align:center;">composite</td><td style="vertical-align:top;text-align:center;">yes</td><td></td></tr></table></para></summary>
  [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
  [ContextID(101, 100, 135)]
  [DataContract(IsReference = true)]
  public class Std : SingleLanguageReferrable, IStd
  {
    /// <summary>
    /// Stays null until Subtitle is first read; EmitDefaultValue = false then leaves the null field
    /// out of data-contract output.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> subtitleDescriptor;

    /// <summary><para><table><tr><td><em>AUTOSAR</em></td><td>SUBTITLE</td></tr><tr><td><em>Type</em></td><td>QName</td></tr></table></para></summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Subtitle
    {
      // Each read returns the same descriptor for this instance, so callers may hold it and call
      // Set or Value later.
      get
      {

        // Builds the descriptor on first read and keeps it for every later read.
        this.subtitleDescriptor = this.subtitleDescriptor ?? new PrimitiveDescriptor<string>();
        // The check also covers a descriptor that came back from deserialization without being
        // bound, so Initialize runs once per descriptor object.
        if (!this.subtitleDescriptor.IsInitialized)
        {
          // Binds the descriptor to this owner and to the static descriptor shared by all Std
          // instances.
          this.subtitleDescriptor.Initialize(this, SubtitleStatic, true , false);
        }
        return this.subtitleDescriptor;
      }
    }

    /// <summary>
    /// Static metadata for Subtitle, shared by every instance and stored in StdStatic.Subtitle.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic SubtitleStatic
    {
      get
      {
        // The first call finds null, creates the descriptor named "Subtitle" and stores it; later
        // calls return that stored object.
        var result = StdStatic.Subtitle;
        if (result == null)
        {
          result = new PrimitiveDescriptorStatic("Subtitle");
          StdStatic.Subtitle = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Same lazy pattern as subtitleDescriptor, for the STATE element.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> stateDescriptor;

    /// <summary><para><table><tr><td><em>AUTOSAR</em></td><td>STATE</td></tr><tr><td><em>Type</em></td><td>NMTOKEN</td></tr></table></para></summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> State
    {
      get
      {

        // Created on first read and kept for the life of this instance.
        this.stateDescriptor = this.stateDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.stateDescriptor.IsInitialized)
        {
          this.stateDescriptor.Initialize(this, StateStatic, true , false);
        }
        return this.stateDescriptor;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic StateStatic
    {
      get
      {
        // Reuses the StateStatic descriptor cached in StdStatic, or creates and caches it on the
        // first call.
        var result = StdStatic.State;
        if (result == null)
        {
          result = new PrimitiveDescriptorStatic("State");
          StdStatic.State = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Nullable DateTime, so an absent DATE is held as null and not as a default date.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<System.DateTime?> dateDescriptor;

    /// <summary><para><table><tr><td><em>AUTOSAR</em></td><td>DATE</td></tr><tr><td><em>Type</em></td><td>DateTime</td></tr></table></para></summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<System.DateTime?> Date
    {
      get
      {

        // Created on first read, like the other descriptors.
        this.dateDescriptor = this.dateDescriptor ?? new PrimitiveDescriptor<System.DateTime?>();
        if (!this.dateDescriptor.IsInitialized)
        {
          this.dateDescriptor.Initialize(this, DateStatic, true , false);
        }
        return this.dateDescriptor;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic DateStatic
    {
      get
      {
        // Shared Date metadata, created and cached in StdStatic on the first call.
        var result = StdStatic.Date;
        if (result == null)
        {
          result = new PrimitiveDescriptorStatic("Date");
          StdStatic.Date = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Url is a composite child element, so this descriptor can create its value as well as hold
    /// it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private CreateablePropertyDescriptor<IUrl, Url> urlDescriptor;

    /// <summary><para><table><tr><td><em>AUTOSAR</em></td><td>URL (composite)</td></tr><tr><td><em>Type</em></td><td>Url</td></tr></table></para></summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public ICreateablePropertyDescriptor<IUrl> Url
    {
      get
      {
        // Created on first read and kept for later reads.
        this.urlDescriptor = this.urlDescriptor ?? new CreateablePropertyDescriptor<IUrl, Url>();
        if (!this.urlDescriptor.IsInitialized)
        {
          // The factory passed here builds a Url owned by this Std; SetNew in ReadFromXml relies
          // on it.
          this.urlDescriptor.Initialize(this, UrlStatic, () => new Url(this));
        }
        return this.urlDescriptor;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPropertyDescriptorStatic UrlStatic
    {
      get
      {
        // Url metadata is a PropertyDescriptorStatic, unlike the primitive descriptors used for
        // the other four members.
        var result = StdStatic.Url;
        if (result == null)
        {
          result = new PropertyDescriptorStatic("Url");
          StdStatic.Url = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Same lazy pattern as the other descriptors, for the POSITION element.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    [DataMember(EmitDefaultValue = false, IsRequired = false)]
    private PrimitiveDescriptor<string> positionDescriptor;

    /// <summary><para><table><tr><td><em>AUTOSAR</em></td><td>POSITION</td></tr><tr><td><em>Type</em></td><td>NMTOKEN</td></tr></table></para></summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public IPrimitiveDescriptor<string> Position
    {
      get
      {

        // Created on first read and kept for later reads.
        this.positionDescriptor = this.positionDescriptor ?? new PrimitiveDescriptor<string>();
        if (!this.positionDescriptor.IsInitialized)
        {
          this.positionDescriptor.Initialize(this, PositionStatic, true , false);
        }
        return this.positionDescriptor;
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public static IPrimitiveDescriptorStatic PositionStatic
    {
      get
      {
        // Shared Position metadata, created and cached in StdStatic on the first call.
        var result = StdStatic.Position;
        if (result == null)
        {
          result = new PrimitiveDescriptorStatic("Position");
          StdStatic.Position = result;
        }
        return result;
      }
    }

    /// <summary>
    /// Builds a name from owner and DefaultName through ElementNameHelper, then continues in the
    /// named constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public Std (BaseElement owner) : this (ElementNameHelper.CreateNewDefaultName(owner, DefaultName), owner)
    {
    }

    /// <summary>
    /// Base text that the owner-only constructor passes to ElementNameHelper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    private static string DefaultName
    {
      get
      {
        return "Std";
      }
    }

    /// <summary>
    /// Takes an explicit name; the members stay empty until they are set or read from XML.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public Std (string name, BaseElement owner) : base (name, owner)
    {
    }

    /// <summary>
    /// Copy constructor used only by CreateElementForCopy; the cast selects the
    /// SingleLanguageReferrable copy constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    protected Std(Std source, IBaseElement newOwner, ICopyProtocol copyProtocol) : base ((SingleLanguageReferrable) source, newOwner, copyProtocol)
    {
    }

    /// <summary>
    /// Makes a copy of this element keep the runtime type Std.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("AR", "")]
    public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
    {
      return new Std(this, newOwner, copyProtocol);
    }


    /// <summary>
    /// <para>Reads the member values of this instance from XML.</para>
    /// </summary>
    /// <param name="node"><see cref="XElement"/></param>
    /// <param name="protocol"><see cref="XmlReadProtocol"/></param>
    /// <param name= "clearNonSplits">
    /// <para>Template Parameter. Sets wether the value of a non split member shall be set to it's default value or not.</para>
    /// </param>
    public override void ReadFromXml(XElement node, ref uint atElement, XmlReadProtocol protocol, bool clearNonSplits = true)
    {
      // The base reads the inherited members first, and atElement is passed through by reference
      // so later reads see its updated value.
      base.ReadFromXml(node, ref atElement, protocol, clearNonSplits);




      // Each lookup takes the first child with the given local name in the parent's namespace, so
      // child order in the input does not matter.
      XElement subNode = null;
      subNode = node.Element(node.Name.Namespace + "SUBTITLE");
      if (subNode != null)
      {
        // An empty element maps to null. For example, <SUBTITLE></SUBTITLE> gives Value "" and
        // clears Subtitle rather than storing "".
        this.Subtitle.Set(subNode.Value == string.Empty ? null : subNode.Value);
      }
      else if (clearNonSplits)
      {
        // A missing element clears the member only when clearNonSplits is true; with false, an
        // earlier value survives a partial read.
        this.Subtitle.Set(null);
      }
      subNode = node.Element(node.Name.Namespace + "STATE");
      if (subNode != null)
      {
        this.State.Set(subNode.Value == string.Empty ? null : subNode.Value);
      }
      else if (clearNonSplits)
      {
        this.State.Set(null);
      }
      // DATE is parsed by ReadCustomDateTime instead of being taken as raw text.
      subNode = node.Element(node.Name.Namespace + "DATE");
      if (subNode != null)
      {
        this.Date.Set(subNode.ReadCustomDateTime(this));
      }
      else if (clearNonSplits)
      {
        this.Date.Set(null);
      }
      subNode = node.Element(node.Name.Namespace + "URL");
      if (subNode != null)
      {
        // A present URL element with no Url value yet creates one through the factory given in the
        // Url getter, so the read below has a target.
        if (this.Url.Value == null)
        {
          // The element is then cast to ARObject and reads its own children, always with
          // clearNonSplits set to true.
          this.Url.SetNew(false);
        }
        ((ARObject)this.Url.Value).ReadFromXml(subNode, ref atElement, protocol, true);
      }
      else if (clearNonSplits)
      {
        // The null check keeps Clear from running when there is no Url value to remove.
        if (this.Url.Value != null)
        {
          this.Url.Clear();
        }
      }
      subNode = node.Element(node.Name.Namespace + "POSITION");
      if (subNode != null)
      {
        this.Position.Set(subNode.Value == string.Empty ? null : subNode.Value);
        // Position is the last member, so returning here has the same effect as reaching the end
        // of the method.
        return;
      }
      if (clearNonSplits)
      {
        this.Position.Set(null);
      }
    }

    
    /// <summary>
    /// <para>Template method that can be replaced by subclasses.</para>
    /// <para>Writes the member values of this instance to XML.</para>
    /// </summary>
    /// <param name="writer"><see cref="XmlWriter"/></param>
    /// <param name="autosarProjectFile"><para><see cref="IAutosarProjectFile"/></para></param>
    /// <param name= "writeNonSplits">
    /// <para>Template Parameter. Sets wether non split values shall be written to XML or not.</para>
    /// </param>
    /// <param name="splitKeyList">
    /// <para>Template Parameter which determines which properties will be written to this XmlWriter from which XmlDocument.</para>
    /// </param>
    [global::System.CodeDom.Compiler.GeneratedCode("ARXML", "")]
    public override void WriteToXml(XmlWriter writer, IAutosarProjectFile autosarProjectFile, bool writeNonSplits, HashSet<IBaseDescriptor> splitKeyList)
    {
      // The base writes the inherited members first, so these elements follow them in the fixed
      // order SUBTITLE, STATE, DATE, URL, POSITION.
      base.WriteToXml(writer, autosarProjectFile, writeNonSplits, splitKeyList);
      // Null and empty values are both skipped, so an empty string is never written as an empty
      // element.
      if (!string.IsNullOrEmpty(this.Subtitle.Value))
      {
        // && binds before ||, so the member is written when writeNonSplits is true or when the
        // non-null split list contains its descriptor; a null list with false writes nothing.
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Subtitle))
        {
          writer.WriteElementString("SUBTITLE", this.Subtitle.Value);
        }
      }

      if (!string.IsNullOrEmpty(this.State.Value))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.State))
        {
          writer.WriteElementString("STATE", this.State.Value);
        }
      }

      // A Date without a value is never written, whatever the split settings.
      if ((this.Date.Value.HasValue) && (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Date)))
      {

        // DATE is written when writeNonSplits is true or when the split key list holds Date, like
        // the other members. The format keeps the offset, e.g.
        // 2024-03-05T14:30:00+01:00, which ReadCustomDateTime must accept on the way back in.
        writer.WriteElementString("DATE", this.Date.Value.Value.ToString("yyyy-MM-dd'T'HH:mm:sszzz", System.Globalization.CultureInfo.InvariantCulture));
      }

      // The URL wrapper element is written only when a Url value exists.
      if (this.Url.Value != null)
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Url))
        {
          writer.WriteStartElement("URL");
          // The child gets this call's writeNonSplits but a null split list, so with false it
          // writes none of its own members that depend on the list.
          this.Url.Value.WriteToXml(writer, autosarProjectFile, writeNonSplits, null);
          writer.WriteEndElement();
        }
      }

      // Same rule as SUBTITLE: a null or empty Position is left out.
      if (!string.IsNullOrEmpty(this.Position.Value))
      {
        if (writeNonSplits || splitKeyList != null && splitKeyList.Contains(this.Position))
        {
          writer.WriteElementString("POSITION", this.Position.Value);
        }
      }

    }


    
    /// <summary>
    /// <para>Resets the non-split properties of this instance.</para>
    /// </summary>
    /// <param name="splitKeyList"><see cref="HashSet"/></param>
    protected override void InternalDeleteNonSplitProperties(HashSet<IBaseDescriptor> splitKeyList)
    {
      // The base resets inherited members first; splitKeyList must not be null, since Contains is
      // called on it directly.
      base.InternalDeleteNonSplitProperties(splitKeyList);
      // A member whose descriptor is in the list is kept; every other member is reset to null.
      if(!splitKeyList.Contains(Subtitle))
      {
        this.Subtitle.Set(null);
      }
      if(!splitKeyList.Contains(State))
      {
        this.State.Set(null);
      }
      if(!splitKeyList.Contains(Date))
      {
        this.Date.Set(null);
      }
      // Url is cleared whether or not it has a value, unlike in ReadFromXml, where Clear is
      // guarded.
      if(!splitKeyList.Contains(Url))
      {
        this.Url.Clear();
      }
      if(!splitKeyList.Contains(Position))
      {
        this.Position.Set(null);
      }
    }

    /// <summary>
    /// <para>Checks if this instance has any nonSplit values set to cleanup or any children which match this condition.</para>
    /// </summary>
    /// <param name="node"><see cref="XElement"/></param>
    /// <param name="splitKeyList"><see cref="HashSet"/></param>
    /// <returns>true if there is anything to cleanup</returns>
    protected override bool HasNonSplits(XElement node, HashSet<string> splitKeyList)
    {
      // Matches by element name instead of by descriptor and checks inherited members first.
      if (base.HasNonSplits(node, splitKeyList))
        return true;

      // Returns true at the first member element present in node whose name is not in the list.
      // For example, with the list {"SUBTITLE"} and a node holding SUBTITLE and STATE, STATE gives
      // true.
      if (!splitKeyList.Contains("SUBTITLE"))
      {
        if (node.Element(node.Name.Namespace + "SUBTITLE") != null)
        {
          return true;
        }
      }
      if (!splitKeyList.Contains("STATE"))
      {
        if (node.Element(node.Name.Namespace + "STATE") != null)
        {
          return true;
        }
      }
      if (!splitKeyList.Contains("DATE"))
      {
        if (node.Element(node.Name.Namespace + "DATE") != null)
        {
          return true;
        }
      }
      if (!splitKeyList.Contains("URL"))
      {
        if (node.Element(node.Name.Namespace + "URL") != null)
        {
          return true;
        }
      }
      if (!splitKeyList.Contains("POSITION"))
      {
        if (node.Element(node.Name.Namespace + "POSITION") != null)
        {
          return true;
        }
      }
      // None of the five elements is present outside the list.
      return false;
    }

    /// <summary>
    /// <para>Checks if this instance has any nonSplit values set to cleanup or any children which match this condition.</para>
    /// </summary>
    /// <param name="splitKeyList"><see cref="HashSet"/></param>
    /// <returns>true if there is anything to cleanup</returns>
    protected override bool HasNonSplits(HashSet<IBaseDescriptor> splitKeyList)
    {
      // Same test as the XElement overload, but on the current values and matched by descriptor.
      if (base.HasNonSplits(splitKeyList))
        return true;

      // Tests against null, so a Subtitle holding "" counts here even though WriteToXml skips it.
      if (!splitKeyList.Contains(Subtitle))
      {
        if (this.Subtitle.Value != null)
        {
          return true;
        }
      }
      if (!splitKeyList.Contains(State))
      {
        if (this.State.Value != null)
        {
          return true;
        }
      }
      if (!splitKeyList.Contains(Date))
      {
        // For the nullable Date, != null means HasValue.
        if (this.Date.Value != null)
        {
          return true;
        }
      }
      if (!splitKeyList.Contains(Url))
      {
        // Any Url value counts as a member to clean up; its own children are not inspected here.
        if (this.Url.Value != null)
        {
          return true;
        }
      }
      if (!splitKeyList.Contains(Position))
      {
        if (this.Position.Value != null)
        {
          return true;
        }
      }
      // None of the five members holds a value outside the split list.
      return false;
    }




  }

}
