using System;
using System.Collections;
using System.ComponentModel;

namespace DmsShuttle.Converters
{
   /// <summary>
   /// The child row for one item of a list: named by its index, typed T, and read and written
   /// through the list.
   /// </summary>
   internal class ListPropertyDescriptor<TList, T> : PropertyDescriptor where TList : IList
   {
      private readonly TList m_List;
      private readonly int m_Index;

      public ListPropertyDescriptor(TList list, int index) : base("[" + index + "]", null)
      {
         m_List = list;
         m_Index = index;
      }

      public override Type ComponentType => typeof(TList);
      public override Type PropertyType => typeof(T);
      public override bool IsReadOnly => false;
      public override bool CanResetValue(object component) => false;
      public override void ResetValue(object component) { }
      public override bool ShouldSerializeValue(object component) => false;
      public override object GetValue(object component) => m_List[m_Index];
      public override void SetValue(object component, object value) => m_List[m_Index] = value;
   }
}
