/*
 * Two contracts in two namespaces: one is told of the owning element when a reference is created
 * or deleted, the other reports whether an object reference may target an element.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.EntityDescriptors;

namespace torneTec.ZalmeRa.Entities.EntityFoundation.Core
{
   public interface IObjectReferedObserver
   {
      void NotifyReferenceCreated(BaseElement refOwner);
      void NotifyReferenceDeleted(BaseElement refOwner);
   }
}

namespace torneTec.ZalmeRa.Entities.EntityFoundation
{
   public interface IPossibleORefTarget
   {
      bool ORefTargetAllowed { get; }
   }
}
