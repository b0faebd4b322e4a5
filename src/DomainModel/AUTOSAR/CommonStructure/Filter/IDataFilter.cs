using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.CommonStructure.Filter
{
  /// <summary>
  /// Interface for the class AUTOSAR DataFilter
  /// </summary>
  public partial interface IDataFilter : IARObject
  {
    /// <summary>
    /// Gets the descriptor of the DataFilterType-role.
    /// </summary>
    IPrimitiveDescriptor<DataFilterTypeEnum> DataFilterType { get; }

    /// <summary>
    /// Gets the descriptor of the Mask-role.
    /// </summary>
    IPrimitiveDescriptor<long?> Mask { get; }

    /// <summary>
    /// Gets the descriptor of the Max-role.
    /// </summary>
    IPrimitiveDescriptor<long?> Max { get; }

    /// <summary>
    /// Gets the descriptor of the Min-role.
    /// </summary>
    IPrimitiveDescriptor<long?> Min { get; }

    /// <summary>
    /// Gets the descriptor of the Offset-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> Offset { get; }

    /// <summary>
    /// Gets the descriptor of the Period-role.
    /// </summary>
    IPrimitiveDescriptor<uint?> Period { get; }

    /// <summary>
    /// Gets the descriptor of the X-role.
    /// </summary>
    IPrimitiveDescriptor<long?> X { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IDataFilter" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class DataFilterStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IDataFilter.DataFilterType" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic DataFilterType;

    /// <summary>
    /// Static descriptor of the <see cref="IDataFilter.Mask" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Mask;

    /// <summary>
    /// Static descriptor of the <see cref="IDataFilter.Max" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Max;

    /// <summary>
    /// Static descriptor of the <see cref="IDataFilter.Min" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Min;

    /// <summary>
    /// Static descriptor of the <see cref="IDataFilter.Offset" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Offset;

    /// <summary>
    /// Static descriptor of the <see cref="IDataFilter.Period" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Period;

    /// <summary>
    /// Static descriptor of the <see cref="IDataFilter.X" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic X;
  }
}
