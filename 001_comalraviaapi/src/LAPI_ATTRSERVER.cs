using System;
using System.ComponentModel;
namespace com.alravia.api
{
/// <summary> Attribute-related functions
/// 
/// This class provides low level adapter access to the attribute-related
/// functions. It passes information from the VB interface to the
/// adapter server and provide mechanism for returning results to
/// the user. In this case these results are pathnames.
/// 
/// The interface is built upon the Marshalling/UnMarshalling code
/// in ConIO and requires a valid Connection to the Server.
/// </summary>
  public class LAPI_ATTRSERVER
  {

/// <summary> Constructor for the interface</summary>
/// <param name="connect">connection to the adapter.
/// </param>
     public LAPI_ATTRSERVER(LLConnect connect)
     {
        // Every call made by this class and by LAPI_ATTRIBUTES goes through this one connection.
        // Calls on the same instance therefore share its call state and status.
        fConnect = connect;
     }

/// <summary> Deletes the category in the given path and the given name.</summary>
/// <param name="attrName">[I] Display name of the attribute to delete (alter).
/// </param>
/// <param name="attrPath">[I] Path of attribute to create or alter.
/// 
/// To specify a path "/" will only be interpreted as the Root is it is
/// the only thing specified in the string. Note that any dashes need to
/// have the prefixing backslash removed first - e.g. \- should be just -, and
/// any backslashes need to be changed to double backslashes - e.g. \ becomes \\
/// 
/// For example, if the category had an attribute Top Level which is
/// a set and it had a set called Next Level, then a reference to
/// attributes in Next Level would be:
/// 
/// attrPath["Pathname"] = "Top Level, Next Level"
/// 
/// Alternatively, if there attribute names in the attribute path
/// contain commas in them the attribute names can be specified as
/// an indexed list.
/// 
/// attrPath["Pathname"][0] = "Top Level"
/// attrPath["Pathname"][1] = "Next Level"
/// </param>
/// <param name="catVersion">[I/O] Category name and version, used to specify
/// specific the category version in which to alter the attribute.
/// 
/// example:
/// catVersion["Type"] = Library
/// catVersion["Data"]["CategoryName"] = "Test Category"
/// catVersion["Data"]["VersionCreatedBy"] = "sysop"
/// 
/// For more information on the fields and values in this associative
/// array, refer to the Specification for Category Data, in the
/// LAPI Attribute Specification.
/// 
/// Note: The category name is always required to be set and the
/// version created by should be set for systems that are configured
/// with versioning.
/// 
/// The category data in the catVersion variant will be modified to
/// reflect the changes made by this function, such as the LastModifiedDate
/// and LastModifiedBy fields.
/// </param>
/// <returns> Status code indicating success or failure of the function
/// </returns>
     public virtual int AttrDelete(string attrName,LLValue attrPath,LLValue catVersion)
     {
        // All server calls here follow the same order: start the call, then marshall() with no
        // arguments, then the named inputs, then execute. Afterwards the named outputs are read
        // and unMarshall() is called with no arguments before the status is read. Changing that
        // order breaks the pairing of arguments with the call.
        fConnect.initCall("AttrDelete");
        fConnect.marshall();
        fConnect.marshall("attrName",attrName);
        fConnect.marshall("attrPath",attrPath);
        fConnect.marshall("catVersion",catVersion);
        fConnect.execute(fConnect);
        // catVersion is both input and output. Its contents are replaced by whatever the server
        // returns, so the caller's object reflects changes such as the last-modified fields.
        catVersion.setValue(fConnect.unMarshall("catVersion"));
        fConnect.unMarshall();
        return fConnect.getStatus();
     }


/// <summary> Creates the named category in memory and retrieves the information.</summary>
/// <param name="catName">[I] This parameter specifies the catName of the
/// category we wish to alter, this is either the DataID of the category
/// when editing the category on the server or the name of the category to
/// be stored in client catVersion.
/// </param>
/// <param name="catVersion">[O] On return contains the category name and
/// version which was not the result of the operation, including the
/// new categories identifier in the server under the Data["DataID"] field
/// and the [Type] field to indicate the category type.
/// 
/// catVersion["Type" = Library
/// catVersion["Data"]["CategoryName"] = "Test Category"
/// catVersion["Data"]["VersionCreatedBy"] = 2001
/// 
/// For more information on the fields and values in this associative
/// array, refer to the Specification for Category Data in the
/// LAPI Attribute Spec.
/// 
/// N.B. If versions are not working set the "VersionCreatedBy" field to be ""
/// </param>
/// <returns> Status code indicating success or failure of the function
/// </returns>
     public virtual int AttrInitCatVersion(string catName,LLValue catVersion)
     {
        // catVersion is sent as well as received, so any fields the caller already set travel with
        // the request. The reply then overwrites it.
        fConnect.initCall("AttrInitCatVersion");
        fConnect.marshall();
        fConnect.marshall("catName",catName);
        fConnect.marshall("catVersion",catVersion);
        fConnect.execute(fConnect);
        catVersion.setValue(fConnect.unMarshall("catVersion"));
        fConnect.unMarshall();
        return fConnect.getStatus();
     }


/// <summary> Sets the attribute at the specified path to describe the named attribute
/// requested. If the attribute does not exist, it will be created. This is part of
/// the attribute category editing API.
/// 
/// At present the type of the attribute cannot be altered once the attribute exists
/// so to create parameters of a different type (say Date where Decimal/Wholenumber
/// was previously, you will have to first delete the parameter and then recreate it.
/// 
/// There are a number of standard fields which can be set within the attrInfo
/// structure. Generally these should be set up by using the type-specific fields
/// which have the same meaning as a run-time change. Do not modify these fields unless
/// you have at least read the attribute specification section 8 "Category List and Attribute
/// Format".
/// 
/// "Name"
///  The full name of the attribute.
///  
/// "AliasName"
///  The abbreviated name of the attribute.
///  
/// "Hidden"
///  Default "False", If "True" then the attribute can only be accessed at runtime
///  if the related node has its show hidden field set true.
/// 
/// "Reindex"
///  Default "True".  If "False" and the attribute is shared and the search verity indexes
///  are being updated at needs-based or scheduled times, then they will not be reindexed.
///  WARNING: only set this for attributes that are templated and do not change very often.
///  An example would be a field which is set at creation only.  Note that this field
///  has no effect if live updating is configured for the machine/ main data volume.
/// 
/// "MandatorySearchable"
///  Default "False".  If set to "False" then search will scope on this attribute if
///  it is scoped for in the selection constraint otherwise the parent or above will
///  be scoped on.  If you wish to search on categorized text or data found in a set
///  (say column headings or such) then this should be set to "True".  In general this
///  only needs to be set on sets unless you want to force the searching to take place
///  at a higher level (such as whole category).
///  
/// "DisplayableInMaster"
///  Default "False". Attributes can only be shown in Workbench if their level is
///  equal or below the DisplayLevel field of RegionInfo.
/// 
/// "ColumnWidthForTable"
///  Default Value 75.  Specifies the maximum width in pixels that a column being
///  used to show the attribute will have.
/// 
/// "EditableInTable"
///  Default "False".  True if an inline editor can be opened on the attribute while
///  viewing it with another attribute in a table.
/// 
/// "DeleteColumnFromTable"
///  Default "True".  If true then the user will be able to delete the column (but
///  not the attribute) from the table.
/// 
/// "ObjectUses"
///  Enter the List Id of the list by which you wish to perform indexing.  Very useful
///  to allow specifying many attributes of the same type without specifying the type.
///  
/// "Confidential"
///  Default "False".  Controls whether the key word index on an attribute is stored
///  or not.  If false then it is stored.  The actual value can still be obtained even if it
///  is stored.
/// 
/// "SystemAttribute"
///  Default "False" (If "True" then user cannot modify this attribute via user interface).
///  
/// "DatabaseCaption"
///  This is the short name of the attribute which is stored as an indicator in the database.
///  Not to be confused with the AliasName field.
///  
/// "Type"
///  Default "Plain Text".  This item is stored for read only purpose only to provide
///  an example of the name of the type of attribute:
/// 
///  The list of attribute types is:
/// 
///  Attribute            Item Name Type Value   To use in attrInfo["Type"] to create
///  -----------------    ---------------------  -----------------------------------
///  Plain Text           (-1)                     ATTR_TYPE_STRFIELD
///  Whole Number         (2)                      ATTR_TYPE_INT
///  Integer in a popup   (12)                     ATTR_TYPE_INTPOPUP
///  Scale from 0 - 100   (5)                      ATTR_TYPE_BOOL
///  Decimal              (-4)                     ATTR_TYPE_REAL
///  Date                 (-7)                     ATTR_TYPE_DATE
///  Date popup           (13)                     ATTR_TYPE_DATEPOPUP
///  User                 (14)                     ATTR_TYPE_USER
///  Set                  (-18)                    ATTR_TYPE_SET
///  Multiline Text       (11)                     ATTR_TYPE_STRMULTI
///  Popup                (10)                     ATTR_TYPE_STRPOPUP
///  Decimal in a popup   (20)                     ATTR_TYPE_REALPOPUP
/// 
///  Create the appropriate required fields for differing types
///  based on the Attribute specification section 8.
/// </summary>
/// <param name="attrName">[I] This is the name of the Attribute to add or
/// change attribute associated with.
/// </param>
/// <param name="attrInfo">[I] This is the new type or specifications for
/// the attribute specified by the DisplayName. Most attribute type
/// specifications have a range based on either an upper and lower text
/// or value value. Some attributes let you specify default or permission
/// data to use when the attribute is shown. To find out about these
/// fields see Section 8 of the Attributes Specification
/// </param>
/// <param name="attrPath">[I] Path of attribute to create or alter.
/// 
/// To specify a path "/" will only be interpreted as the Root is it is
/// the only thing specified in the string. Note that any dashes need to
/// have the prefixing backslash removed first - e.g. \- should be just -, and
/// any backslashes need to be changed to double backslashes - e.g. \ becomes \\
/// 
/// For example, if the category had an attribute Top Level which is
/// a set and it had a set called Next Level, then a reference to
/// attributes in Next Level would be:
/// 
/// attrPath["Pathname"] = "Top Level, Next Level"
/// 
/// Alternatively, if there attribute names in the attribute path
/// contain commas in them the attribute names can be specified as
/// an indexed list.
/// 
/// attrPath["Pathname"][0] = "Top Level"
/// attrPath["Pathname"][1] = "Next Level"
/// </param>
/// <param name="catVersion">[I/O] Category name and version, used to specify
/// specific the category version in which to alter the attribute.
/// 
/// example:
/// catVersion["Type"] = Library
/// catVersion["Data"]["CategoryName"] = "Test Category"
/// catVersion["Data"]["VersionCreatedBy"] = "sysop"
/// 
/// For more information on the fields and values in this associative
/// array, refer to the Specification for Category Data, in the
/// LAPI Attribute Specification.
/// 
/// Note: The category name is always required to be set and the
/// version created by should be set for systems that are configured
/// with versioning.
/// 
/// The category data in the catVersion variant will be modified to
/// reflect the changes made by this function, such as the LastModifiedDate
/// and LastModifiedBy fields.
/// </param>
/// <returns> Status code indicating success or failure of the function
/// 
///  Retrieve the Category object for the category Id and add in the information about the
///  attribute.  If the attribute already exists with the name specified in the
///  pathname then update it with the new information.  If it doesn't then create
///  it.
/// </returns>
     public virtual int AttrSet(string attrName,LLValue attrInfo,LLValue attrPath,LLValue catVersion)
     {

        // attrInfo is only sent. Only catVersion is read back, so fields the server fills in on
        // the attribute can be seen only through catVersion.
        fConnect.initCall("AttrSet");
        fConnect.marshall();
        fConnect.marshall("attrName",attrName);
        fConnect.marshall("attrInfo",attrInfo);
        fConnect.marshall("attrPath",attrPath);
        fConnect.marshall("catVersion",catVersion);
        fConnect.execute(fConnect);
        catVersion.setValue(fConnect.unMarshall("catVersion"));
        fConnect.unMarshall();
        return fConnect.getStatus();
     }

     /// <summary>
     /// These two values are passed as attrValuesType.
     /// </summary>
     public const int ATTR_DATAVALUES = 0;
     public const int ATTR_DEFAULTVALUES = 1;
     /// <summary>
     /// These are the type codes listed in the AttrSet documentation for attrInfo["Type"]. Some are
     /// negative, so any range check must not assume the codes are positive.
     /// </summary>
     public const int ATTR_TYPE_BOOL = 5;
     public const int ATTR_TYPE_DATE = - 7;
     public const int ATTR_TYPE_DATEPOPUP = 13;
     public const int ATTR_TYPE_INT = 2;
     public const int ATTR_TYPE_REAL = - 4;
     public const int ATTR_TYPE_REALPOPUP = 20;
     public const int ATTR_TYPE_INTPOPUP = 12;
     public const int ATTR_TYPE_SET = - 18;
     public const int ATTR_TYPE_STRFIELD = - 1;
     public const int ATTR_TYPE_STRMULTI = 11;
     public const int ATTR_TYPE_STRPOPUP = 10;
     public const int ATTR_TYPE_USER = 14;
     /// <summary>
     /// Category type codes. Value 1 is not assigned here.
     /// </summary>
     public const int CATEGORY_TYPE_LIBRARY = 0;
     public const int CATEGORY_TYPE_WORKFLOW = 2;
     /// <summary>
     /// Public and assigned only in the constructor. Replacing it sends all later calls over the
     /// new connection.
     /// </summary>
     public LLConnect fConnect;
  }
}
