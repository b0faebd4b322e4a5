using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
  /// <summary>
  /// Kind of the relation an AUTOSAR role stands for.
  /// </summary>
  public enum ObjectReferenceType
  {
    /// <summary>Not given.</summary>
    Undefined = 0,
    /// <summary>The role is held inside the model element.</summary>
    Internal,
  }

  /// <summary>
  /// Meta data of an AUTOSAR role of an interface: its id, relation kind and multiplicity.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
  public sealed class AUTOSARMetadataAttribute : Attribute
  {
    /// <summary>
    /// Creates the meta data of a role.
    /// </summary>
    public AUTOSARMetadataAttribute(int id, ObjectReferenceType referenceType, int min = 0, int max = 1, string flags = null)
    {
      Id = id;
      ReferenceType = referenceType;
      Min = min;
      Max = max;
      Flags = flags;
    }

    /// <summary>The id of the role.</summary>
    public int Id { get; }

    /// <summary>The relation kind.</summary>
    public ObjectReferenceType ReferenceType { get; }

    /// <summary>The lower multiplicity.</summary>
    public int Min { get; }

    /// <summary>The upper multiplicity.</summary>
    public int Max { get; }

    /// <summary>Further generator flags.</summary>
    public string Flags { get; }
  }
}
