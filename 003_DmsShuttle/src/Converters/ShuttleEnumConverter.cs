/*
 * Lets a property grid show an enum by its Description labels and turn a chosen label back into
 * the value. For a value or label it cannot match, each direction falls back to EnumConverter's
 * own conversion.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace DMSShuttle.Converters
{
   /// <summary>
   /// Shows each enum value by the label in its Description attribute and turns a chosen label
   /// back into the value.
   /// </summary>
   public class ShuttleEnumConverter : EnumConverter
   {
      public ShuttleEnumConverter(Type type) : base(type)
      {
      }

      public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
      {
         // Only defined values are looked up, so a combination of flags or an undefined number
         // goes to the base conversion.
         if (destinationType == typeof(string) && value != null && Enum.IsDefined(EnumType, value))
         {
            FieldInfo field = EnumType.GetField(Enum.GetName(EnumType, value));
            DescriptionAttribute label = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            // A member with no Description attribute shows its field name.
            return label != null ? label.Description : field.Name;
         }
         return base.ConvertTo(context, culture, value, destinationType);
      }

      public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
      {
         if (value is string text)
         {
            foreach (FieldInfo field in EnumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
               DescriptionAttribute label = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
               // The label must match exactly, case included; text matching no label, such as a
               // field name, is parsed by the base converter.
               if (label != null && label.Description == text)
                  return field.GetValue(null);
            }
         }
         return base.ConvertFrom(context, culture, value);
      }
   }
}
