/*
 * Lets a property grid expand a list value into one child row per element, while the collapsed row
 * shows no text. GetProperties builds the child rows, and ConvertTo supplies the blank summary.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Globalization;

namespace DmsShuttle.Converters
{
   internal class ListConverter<T> : ExpandableObjectConverter     
   {
      public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
      {
         // A value that does not implement IList, or an empty list, returns null, so there are no
         // child rows to expand.
         IList list = value as IList;
         if (list == null || list.Count == 0)
         { return null; }

         // Builds one descriptor per index, in order: a three-item list gets descriptors for
         // indexes 0, 1 and 2.
         var descriptors = new List<ListPropertyDescriptor<IList, T>>();
         for (int i = 0; i < list.Count; i++)
            descriptors.Add(new ListPropertyDescriptor<IList, T>(list, i));
         return new PropertyDescriptorCollection(descriptors.ToArray());
      }

      public override bool GetPropertiesSupported(ITypeDescriptorContext context)
      {
         return true;
      }


      public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destType)
      {
         // A blank string keeps the collapsed row empty. Any other target type goes to the base
         // conversion.
         if (destType == typeof(string))
         {
            return string.Empty;
         }
         return base.ConvertTo(context, culture, value, destType);
      }

   }
}
