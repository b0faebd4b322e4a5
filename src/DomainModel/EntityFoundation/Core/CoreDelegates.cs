/*
 * Declares the delegate types used to read and write entity fields and to check operations. The
 * public getters and setters take the element whose field they access. The internal ones take no
 * element, only a value or nothing, so each works on whatever it was bound to. The checkers return
 * an ElementCheckResult.
 */
using System;
using System.Collections.Generic;
using torneTec.ZalmeRa.Core;

namespace torneTec.ZalmeRa.DomainModel.EntityFoundation.Core
{
   public delegate IList<T> ElementListFieldGetter<T>(IBaseElement item) where T : IBaseElement;
   public delegate T ElementScalarFieldGetter<T>(IBaseElement item) where T : IBaseElement;
   public delegate void ElementScalarFieldSetter<T>(IBaseElement item, T value) where T : IBaseElement;

   public delegate Exception GetExceptionDelegate();
   public delegate RawMessage GetMessageDelegate();

   public delegate T PrimitiveScalarFieldGetter<T>(IBaseElement item);
   public delegate void PrimitiveScalarFieldSetter<T>(IBaseElement item, T value);

   /// <summary>
   /// The element-list variants constrain T to BaseElement, and the bare primitive property
   /// delegates below leave T open.
   /// </summary>
   internal delegate IList<T> LibraryElementBaseElementListFieldGetter<T>() where T : BaseElement;
   internal delegate IList<T> ValueElementBaseElementListFieldGetter<T>() where T : BaseElement;
   internal delegate void ValueElementBaseElementListItemAdder<in T>(T item) where T : BaseElement;

   internal delegate T PrimitiveEntityPropertyGetter<T>() where T : BaseElement;
   internal delegate void PrimitiveEntityPropertySetter<T>(T item) where T : BaseElement;
   internal delegate T PrimitivePropertyGetter<T>();
   internal delegate void PrimitivePropertySetter<T>(T item);

   internal delegate ElementCheckResult ListAdderChecker();
   internal delegate ElementCheckResult PropertyAccessChecker();
   internal delegate ElementCheckResult PropertySetterChecker<T>(T value);
}
