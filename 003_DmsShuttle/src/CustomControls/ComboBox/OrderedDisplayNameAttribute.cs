using System.ComponentModel;

namespace DMSShuttle.CustomControls.ComboBox
{
   /// <summary>
   /// Display name that also fixes the row's place in its category. The grid sorts rows by display
   /// name, so the name is led by (count - position) tab characters, which the grid does not
   /// show: position 1 gets the most tabs and comes first.
   /// </summary>
   public class OrderedDisplayNameAttribute : DisplayNameAttribute
   {
      public OrderedDisplayNameAttribute(int position, int count, string name)
         : base(new string('\t', count - position) + name)
      {
      }
   }
}
