using System;

namespace com.alravia.api
{
  /// <summary>
  /// The private helpers of the category walk. A category value (catVersion) holds:
  /// "Definition", an Assoc whose "Children" list holds one Assoc per root level attribute, each
  /// with its "DisplayName" and "ID" and, for a set, its own "Children"; "Data" (data values) and
  /// Definition's "ValueTemplate" (default values), each an Assoc whose "Values" list holds at
  /// position 0 an Assoc keyed by attribute ID, whose entries carry the attribute's "Values" list.
  /// For a set, each element of its "Values" list is one instance: an Assoc keyed by the ID of
  /// each child attribute, whose entries carry the child's "Values" list.
  /// Each helper that fails sets clientStatus to its ERR_ code and leaves its outputs alone.
  /// </summary>
  public partial class LAPI_ATTRIBUTES
  {
     /// <summary>
     /// Reads attrPath["Pathname"], a comma separated string or a list of names. An empty path,
     /// or "/" alone, is the root of the category and leaves pathParentName empty; otherwise
     /// pathParentName is the last name of the path, the set whose attributes are meant, and
     /// parentInstance the instance of that set, attrPath["Instance"] counted from 0, or 0.
     /// </summary>
     private void getAttrPathParentName(LLValue attrPath)
     {
        java.util.Vector names = new java.util.Vector();
        LLValue path = fieldOf(attrPath,"Pathname");

        if (path != null && path.isList())
        {
           for (int k = 0; k < path.size(); k++)
              names.addElement(path.toString(k).Trim());
        }
        else if (path != null && path.isString())
        {
           foreach (string name in path.ToString().Split(','))
              names.addElement(name.Trim());
        }

        for (int k = names.size() - 1; k >= 0; k--)
        {
           string name = (string)names.elementAt(k);
           if ((name.Length == 0) || (name == "/"))
              names.removeElementAt(k);
        }

        if (names.size() > 0)
        {
           pathParentName = (string)names.elementAt(names.size() - 1);
           LLValue instance = fieldOf(attrPath,"Instance");
           parentInstance = (instance != null && instance.isInteger()) ? instance.toInteger() : 0;
        }
     }

     /// <summary>
     /// Puts node["Children"] into children; ERR_CHILDREN_NOT_FOUND when the node has no such list.
     /// </summary>
     private void getParentsChildren(LLValue node,LLValue children)
     {
        LLValue found = fieldOf(node,"Children");

        if (found != null && found.isList())
           children.setValue(found);
        else
           clientStatus = ERR_CHILDREN_NOT_FOUND;
     }

     /// <summary>
     /// Puts the element of list whose DisplayName is name into node. When it is missing, the
     /// parent set of the path gives ERR_PATH_NOT_FOUND and any other name ERR_NAME_NOT_FOUND.
     /// </summary>
     private void findNodeByName(string name,LLValue list,LLValue node)
     {
        for (int k = 0; k < list.size(); k++)
        {
           LLValue displayName = fieldOf(list.toValue(k),"DisplayName");
           if (name != null && displayName != null && displayName.isString() && displayName.ToString() == name)
           {
              node.setValue(list.toValue(k));
              return;
           }
        }
        clientStatus = ReferenceEquals(name,pathParentName) ? ERR_PATH_NOT_FOUND : ERR_NAME_NOT_FOUND;
     }

     /// <summary>
     /// From source (catVersion for data values, the Definition for default values) puts its
     /// "Data" or "ValueTemplate" Assoc into setAssoc, that Assoc's "Values" list into attr, and
     /// the list's first element, the attributes keyed by ID, into attrList.
     /// </summary>
     private void getParentValues(LLValue source,LLValue setAssoc,LLValue attr,LLValue attrList,int attrValuesType)
     {
        LLValue values = fieldOf(source,(attrValuesType == ATTR_DATAVALUES) ? "Data" : "ValueTemplate");
        LLValue list = fieldOf(values,"Values");

        if (list == null)
           clientStatus = ERR_VALUES_NOT_FOUND;
        else if (!list.isList() || (list.size() == 0))
           clientStatus = ERR_LIST_NOT_FOUND;
        else
        {
           setAssoc.setValue(values);
           attr.setValue(list);
           attrList.setValue(list.toValue(0));
        }
     }

     /// <summary>
     /// Puts instance number instance of a set's "Values" list into instanceList;
     /// ERR_INSTANCE_NOT_FOUND when there is no such instance. Every operation looks up the
     /// instance alike.
     /// </summary>
     private void findNodeInstance(LLValue valuesNode,LLValue instanceList,int instance,int attrOperation)
     {
        if (!valuesNode.isList())
           clientStatus = ERR_LIST_NOT_FOUND;
        else if ((instance < 0) || (instance >= valuesNode.size()))
           clientStatus = ERR_INSTANCE_NOT_FOUND;
        else
           instanceList.setValue(valuesNode.toValue(instance));
     }

     /// <summary>
     /// A deep copy of a values list, made through the text wire form, so that nothing in it
     /// is shared with the original. ERR_LIST_NOT_FOUND when values is not a list,
     /// ERR_CLONE_FAILED when the copy fails; an empty list is returned then.
     /// </summary>
     private LLValue cloneValuesList(LLValue values)
     {
        if (values == null || !values.isList())
        {
           clientStatus = ERR_LIST_NOT_FOUND;
           return new LLValue().setList();
        }
        try
        {
           java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
           values.format(new LLOutputStream(bytes,false));
           System.IO.MemoryStream text = new System.IO.MemoryStream((byte[])(object)bytes.toByteArray());
           LLValue copy = LLValue.crack(new LLInputStream(new java.io.PushbackInputStream(new java.io.InputStream(text))));
           if (copy.isList() && copy.size() == values.size())
              return copy;
        }
        catch (Exception)
        {
        }
        clientStatus = ERR_CLONE_FAILED;
        return new LLValue().setList();
     }

     /// <summary>
     /// Removes occurrence index from a values list; ERR_ATTR_INVALID_INDEX when there is none.
     /// </summary>
     private void deleteOccurrence(LLValue values,int index)
     {
        if ((index < 0) || (index >= values.size()))
           clientStatus = ERR_ATTR_INVALID_INDEX;
        else
        {
           try
           {
              values.remove(index);
           }
           catch (java.lang.RuntimeException)
           {
              clientStatus = ERR_DELETE_OCC_FAILED;
           }
        }
     }

     /// <summary>
     /// value[name] of an Assoc or Record, or null when value is null, of another kind, or has no
     /// such field.
     /// </summary>
     private static LLValue fieldOf(LLValue value,string name)
     {
        if (value == null || !(value.isAssoc() || value.isRecord()))
           return null;
        try
        {
           return value.toValue(name);
        }
        catch (LLUnknownFieldException)
        {
           return null;
        }
     }
  }
}
