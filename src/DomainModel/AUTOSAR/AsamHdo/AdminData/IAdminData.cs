using System.CodeDom.Compiler;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.SpecialData;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.Documentation.TextModel;
using torneTec.ZalmeRa.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.DomainModel.EntityFoundation;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.Core;
using torneTec.ZalmeRa.DomainModel.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.DomainModel.AUTOSAR.AsamHdo.AdminData
{
  /// <summary>
  /// Interface for the class AUTOSAR AdminData
  /// </summary>
  public partial interface IAdminData : IARObject, ISplitCarrier
  {
    /// <summary>
    /// Gets the descriptor of the Language-role.
    /// </summary>
    IPrimitiveDescriptor<LUndefinedEnum> Language { get; }

    /// <summary>
    /// Gets the descriptor of the UsedLanguages-role.
    /// </summary>
    ICreateablePropertyDescriptor<IMultiLanguagePlainText> UsedLanguages { get; }

    /// <summary>
    /// Gets the descriptor of the DocRevisions-role.
    /// </summary>
    ICreateableListDescriptor<IDocRevision> DocRevisions { get; }

    /// <summary>
    /// Gets the descriptor of the Sdgs-role.
    /// </summary>
    ICreateableListDescriptor<ISdg> Sdgs { get; }

    /// <summary>
    /// Gets the descriptor of the AutosarProjectFileRefs-role.
    /// </summary>
    IORListDescriptor<IAutosarProjectFile> AutosarProjectFileRefs { get; }

    /// <summary>
    /// Gets the descriptor of the ActiveSplitCarrierRef-role.
    /// </summary>
    IORPropertyDescriptor<IAutosarProjectFile> ActiveSplitCarrierRef { get; }

    /// <summary>
    /// Gets the descriptor of the MainSplitCarrierRef-role.
    /// </summary>
    IORPropertyDescriptor<IAutosarProjectFile> MainSplitCarrierRef { get; }

    /// <summary>
    /// Gets the descriptor of the ReadableSplitKey-role.
    /// </summary>
    IReadOnlyPropertyDescriptor<string> ReadableSplitKey { get; }

    /// <summary>
    /// Gets the descriptor of the UniqueAutosarProjectFileAssignment-role.
    /// </summary>
    IReadOnlyPropertyDescriptor<bool> UniqueAutosarProjectFileAssignment { get; }
  }

  /// <summary>
  /// Helper class that contains static property descriptors for all properties <see cref="IAdminData" /> provides.
  /// </summary>
  [GeneratedCode("AR", "")]
  public static partial class AdminDataStatic
  {
    /// <summary>
    /// Static descriptor of the <see cref="IAdminData.Language" />-role.
    /// </summary>
    public static IPrimitiveDescriptorStatic Language;

    /// <summary>
    /// Static descriptor of the <see cref="IAdminData.UsedLanguages" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic UsedLanguages;

    /// <summary>
    /// Static descriptor of the <see cref="IAdminData.DocRevisions" />-role.
    /// </summary>
    public static IListDescriptorStatic DocRevisions;

    /// <summary>
    /// Static descriptor of the <see cref="IAdminData.Sdgs" />-role.
    /// </summary>
    public static IListDescriptorStatic Sdgs;

    /// <summary>
    /// Static descriptor of the <see cref="IAdminData.AutosarProjectFileRefs" />-role.
    /// </summary>
    public static IListDescriptorStatic AutosarProjectFileRefs;

    /// <summary>
    /// Static descriptor of the <see cref="IAdminData.ActiveSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic ActiveSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="IAdminData.MainSplitCarrierRef" />-role.
    /// </summary>
    public static IPropertyDescriptorStatic MainSplitCarrierRef;

    /// <summary>
    /// Static descriptor of the <see cref="IAdminData.ReadableSplitKey" />-role.
    /// </summary>
    public static IReadOnlyPropertyDescriptorStatic ReadableSplitKey;
  }
}
