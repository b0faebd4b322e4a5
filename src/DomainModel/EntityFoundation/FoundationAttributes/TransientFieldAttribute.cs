using System;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Indicates that a field may be set to an invalid state during the
    /// importing process if a reference or property importer is renamed in
    /// combination with a conflicting sibling object.
    /// 
    /// This is often the case for ElementTemplateDomain's Versioned Element
    /// view's multiple presentation objects - corresponding to different
    /// versions of the referenced type - where the ARObject property can
    /// only be set after all presentation objects have been registered on
    /// file. When non-optional properties' values are checked during this
    /// postponed handling, it is necessary to specify which properties
    /// might still be invalid so that the import can still be considered
    /// successfull.
    /// 
    /// Often, the only affected fields are ARObject/ModelFacade properties,
    /// and certain line properties as well.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public sealed class TransientFieldAttribute : Attribute
    {
    }
}
