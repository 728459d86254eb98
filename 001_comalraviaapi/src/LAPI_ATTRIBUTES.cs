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
  public partial class LAPI_ATTRIBUTES : LAPI_ATTRSERVER
  {

     // Constants used in this class //
     // Functions supported
     private   const int FUNCT_GETNAMELIST = 0;
     /// <summary>
     /// FUNCT_GETNAMELIST and FUNCT_GETINFO select the branch inside getListNamesOrInfo, and
     /// FUNCT_GETVALUES, FUNCT_SETVALUES and FUNCT_DELETEVALUES select it inside getOrSetValues.
     /// Some values repeat across the two groups (0 and 1), so compare each code only with
     /// constants from its own group.
     /// </summary>
     private   const int FUNCT_GETINFO = 1;
     private   const int FUNCT_GETVALUES = 0;
     private   const int FUNCT_SETVALUES = 1;
     private   const int FUNCT_DELETEVALUES = 2;

     // Client Error messages
     private   const int ERR_PATH_NOT_FOUND = 1;
     /// <summary>
     /// These codes are stored in clientStatus and added to a per-function base in setClientError.
     /// The base for AttrListNames is 8000400, so ERR_CHILDREN_NOT_FOUND there gives 8000402. Zero
     /// means no error, so no code may be 0.
     /// </summary>
     private   const int ERR_CHILDREN_NOT_FOUND = 2;
     private   const int ERR_VALUES_NOT_FOUND = 3;
     private   const int ERR_NAME_NOT_FOUND = 4;
     private   const int ERR_INSTANCE_NOT_FOUND = 5;
     private   const int ERR_LIST_NOT_FOUND = 6;
     private   const int ERR_CLONE_FAILED = 7;
     private   const int ERR_ATTR_INVALID_INDEX = 8;
     private   const int ERR_DELETE_OCC_FAILED = 9;

     // Track server error conditions
     private   int clientStatus;

     // Track the parent attribute information in get/set attribute values
     private   int parentInstance;
     /// <summary>
     /// Set by getAttrPathParentName. A non-empty value means the path names a parent set, and
     /// every later step then goes through the nested branch. An empty value means the attribute is
     /// at the root of the category.
     /// </summary>
     private   string pathParentName;

/// <summary> Constructor for the interface</summary>
/// <param name="connect">connection to the adapter.
/// </param>
     public LAPI_ATTRIBUTES(LLConnect connect):base(connect)
     {
        // clientStatus is instance state that every operation shares. Each operation resets it
        // again on entry, so an error left over from an earlier call cannot stop the step loop.
        clientStatus = 0;
        // -1 is the value for "no parent instance chosen yet". getOrSetValues resets it to -1 on
        // every call before the path is parsed.
        parentInstance = -1;
        pathParentName = "";
     }


/// <summary> Retrieve the names of all the attributes in a category, given
/// the category name (version specified), and path within the category
/// if the list is nested.
/// </summary>
/// <param name="catVersion">[I] Category name and version, used to specify
/// specific the category version to retrieve values from.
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
/// </param>
/// <param name="attrPath">[I] Specifies the pathname of the attribute
/// within the category structure.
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
/// <param name="attrNameList">[O] Contains the list of the display names
/// of all unhidden attributes within the specified path in the specified
/// category. The name is consistent with ISO12650 in being a maximum of
/// 255 characters.
/// </param>
/// <returns> Status code indicating success or failure of the function</returns>
     public virtual int AttrListNames(LLValue catVersion,LLValue attrPath,LLValue attrNameList)
     {
        // A null attribute name is fine here because FUNCT_GETNAMELIST never looks up a node by
        // name.
        return getListNamesOrInfo(catVersion,attrPath,null,attrNameList,FUNCT_GETNAMELIST);
     }

/// <summary> Retrieves the information for the named attribute in the category
/// and pathname specified. This includes the DisplayName, DatabaseName and
/// datatype.
/// 
/// Format of returned "attrInfo" data.
/// 
/// attrInfo["type"] = Text
/// 
/// where type is currently set to one of:
/// "Set"
/// "Whole Number"
/// "Decimal"
/// "Date"
/// "Boolean"
/// "Fixed Text Field"
/// "Multiline Field"
/// "Popup with Text"
/// "Popup with Number"
/// "Scale from 1 to 100"
/// "Categorized Text"
/// "Date popup"
/// "Users and Groups"
/// 
/// </summary>
/// <param name="catVersion">[I] Category name and version, used to specify
/// specific the category version to retrieve values from.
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
/// </param>
/// <param name="attrName">[I] Display name of the attribute to retrieve
/// information on.
/// </param>
/// <param name="attrPath">[I] Specifies the pathname of the attribute
/// within the category structure. May be left blank if the attribute is at
/// the root of the category.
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
/// <param name="attrInfo">[O] On return will contain information related to
/// the attribute. This as specified in the description contains a
/// list indexed by the DisplayName of the attribute, and containing all
/// relevant fields for the entry, including all the fields in the
/// attrData array from VBSetAttrByName().
/// 
/// example:
/// attrInfo["type"] = Text
/// </param>
/// <returns> Status code indicating success or failure of the function</returns>
     public virtual int AttrGetInfo(LLValue catVersion,string attrName,LLValue attrPath,LLValue attrInfo)
     {
        // Shares the traversal with AttrListNames. Only the getType code decides whether one
        // attribute record or the list of display names ends up in attrInfo.
        return getListNamesOrInfo(catVersion,attrPath,attrName,attrInfo,FUNCT_GETINFO);
     }

/// <summary> This retrieves the values of the specified attributes in the node
/// specified, based on the default selection constraint for that
/// node.
/// 
/// If the attrType is ATTR_DATAVALUES these are the values used during data transfer. If
/// ATTR_DEFAULTVALUES these are the default attribute values which will appear when using via
/// Agent Workbench.
/// </summary>
/// <param name="catVersion">[I] Category name and version, used to specify
/// specific the category version to retrieve values from.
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
/// </param>
/// <param name="attrName">[I] Display name of the attribute to retrieve
/// values from.
/// </param>
/// <param name="attrValuesType">[I] This is used to identify what type of
/// values are to be retrieved.
/// 
/// Either:
/// ATTR_DATAVALUES - Retrieve the values used during data transfer.
/// ATTR_DEFAULTVALUES - Retrieve the default values displayed in the
/// Workbench.
/// </param>
/// <param name="attrValuesPath">[I] Optionally specifies the pathname of the parent
/// attribute when using instances of attributes. The attribute can not
/// be at the root level, i.e. the caller needs to specify this path if
/// retrieving values from an attribute which is in inside a set.
/// 
/// For example, if the category had an attribute Top Level which is
/// a set and it had a set called Next Level, then a reference to
/// attributes in Next Level would be:
/// 
/// attrValuesPath["Pathname"] = "Top Level, Next Level"
/// 
/// Alternatively, if there attribute names in the attribute path
/// contain commas in them the attribute names can be specified as
/// an indexed list.
/// 
/// attrValuesPath["Pathname"][0] = "Top Level"
/// attrValuesPath["Pathname"][1] = "Next Level"
/// </param>
/// <param name="attrValues">[O] On return will contain the list of the associated values
/// for the attribute specified.
/// 
/// The structure of the information returned in the attrValues variant for different
/// attribute types is shown below:
/// 
/// WHOLE NUMBER and DECIMAL
/// ------------------------
/// Whole Number and Decimal values are returned as a list of structures with the
/// fields:
/// <pre>
/// attrValues(0).Range.LowerText
/// attrValues(0).Range.LowerValue
/// attrValues(0).Range.Lower_Perm   ' For LiveLink R4 Range values
/// attrValues(0).Range.UpperText
/// attrValues(0).Range.UpperValue
/// attrValues(0).Range.Upper_Perm   ' For LiveLink R4 Range values
/// attrValues(0).DefaultValue       ' Decimal or Whole Number
/// attrValues(0).Perm_ReadAccess    ' For LiveLink R4 Permissions
/// attrValues(0).Perm_WriteAccess   ' For LiveLink R4 Permissions
/// </pre>
/// 
/// ENCODED TEXT and MULTILINE TEXT
/// -------------------------------
/// Encoded Tect and Multiline Text values are returned as a list of structures with
/// the fields:
/// <pre>
/// attrValues(0).MaxLength
/// attrValues(0).DefaultValue    ' Plain text string
/// attrValues(0).Perm_ReadAccess     ' For LiveLink R4 Permissions
/// attrValues(0).Perm_WriteAccess     ' For LiveLink R4 Permissions
/// </pre>
/// 
/// DATE / TIME
/// -----------
/// Date values are returned as a list of structures with the fields:
/// <pre>
/// attrValues(0).Range.Lower
/// attrValues(0).Range.UpperLower
/// attrValues(0).DefaultValue
/// attrValues(0).DateFormatId
/// attrValues(0).DateFormatName    ' For future support
/// attrValues(0).RelDays
/// attrValues(0).RelYears
/// attrValues(0).RelToday          ' "True" or "False"
/// </pre>
/// 
/// The Date and Format Name fields of this structure should be set as in the
/// following example:
/// <pre>
/// attrValues(0).DefaultValue = #09/09/1995#
/// attrValues(0).Range.Lower = #01/01/1900#
/// attrValues(0).Range.Upper = #12/31/2099#
/// attrValues(0).DateFormatId = 1
/// attrValues(0).DateFormatName = "Short Date"
/// </pre>
/// 
/// BOOLEAN
/// -------
/// Boolean values are returned as a list of structures with the fields:
/// <pre>
/// attrValues(0).DefaultValue        ' "True" or "False"
/// attrValues(0).DefaultText
/// attrValues(1).DefaultValue        ' "True" or "False"
/// attrValues(1).DefaultText
/// </pre>
/// 
/// PERMSET
/// -------
/// PermSet values are returned as a list of structures with the fields:
/// <pre>
/// attrValues(0).PermSetDefault
/// </pre>
/// 
/// SET
/// ---
/// Set values are returned as a list of structures with the fields:
/// <pre>
/// attrValues(0).Max
/// attrValues(0).Min
/// attrValues(0).MaxCased         ' "True" or "False"
/// attrValues(0).MinCased         ' "True" or "False"
/// </pre>
/// 
/// USERS and GROUPS
/// ----------------
/// Users and Groups values are returned as a list of structures with the fields:
/// <pre>
/// attrValues(0).Max
/// attrValues(0).Min
/// attrValues(0).SetLevelReadAccess  ' True / False
/// attrValues(0).SetLevelReadInherit ' True / False
/// attrValues(0).SetLevelWriteAccess ' True / False
/// attrValues(0).SetLevelWriteInherit ' True / False
/// </pre>
/// 
/// GENERIC LIST
/// ------------
/// This holds all the types not known to this version of the code.
/// <pre>
/// attrValues(0).Max
/// attrValues(0).Min    ' For Generic Lists and Categorized Text
/// attrValues(0).MaxCased ' "True" or "False": For Generic Lists
/// attrValues(0).MinCased ' "True" or "False": For Generic Lists
/// attrValues(0).Actual ' Whether there is any actual data: for Categorized Text
/// </pre>
/// 
/// STANDARD ATTRIBUTES
/// -------------------
/// 
/// Used only for Projects
/// <pre>
/// attrValues(0).Max
/// attrValues(0).Min
/// attrValues(0).Charge ' Flags if this is use for Charging, "True" or "False"
/// </pre>
/// 
/// Used only for File Transfer
/// <pre>
/// attrValues(0).FellowProperties (MsgFellowPropertiesFields only for use in Cimarron SP2)
/// attrValues(1).CategoryInfo     (MsgCategoryInfoFields for use only in Cimarron SP2)
/// attrValues(2).GenericInfo      (MsgGenericInfoFields for Open Container support in Cimarron SP2)
/// attrValues(3).OwnerInfo        (MsgOwnerInfoFields for Open Container support in Cimarron SP2)
/// attrValues(4).MiscInfo         (MsgMiscInfoFields for Open Container support in Cimarron SP2)
/// attrValues(5).MachineInfo      (MsgMachineInfoFields for Open Container support in Cimarron SP2)
/// </pre>
/// </param>
/// <returns> Status code indicating success or failure of the function</returns>
     public virtual int AttrGetValues(LLValue catVersion,string attrName,int attrValuesType,LLValue attrValuesPath,LLValue attrValues)
     {
        // Index 0 is passed only to fill the parameter; getOrSetValues reads the index only for
        // FUNCT_DELETEVALUES.
        return getOrSetValues(catVersion,attrName,attrValuesType,FUNCT_GETVALUES,attrValuesPath,attrValues,0);
     }

/// <summary> This sets the values of the specified attribute in the node
/// specified, based on the default selection constraint for that
/// node.
/// 
/// If the attrType is ATTR_DATAVALUES these are the values used during data transfer. If
/// ATTR_DEFAULTVALUES these are the default attribute values which will appear when using via
/// Agent Workbench.
/// 
/// If you are setting the values on an attribute which is a child of a set you must specify
/// the parent attribute, and instance of the parent set, to use. This is done via the
/// optional attrValuesPath parameter.
/// 
/// If you wish to set the values within more than one instance of a set you need to call this
/// function or AttrDeleteValues() for each instance which you wish to create or alter.
/// 
/// The structure of the information required in the attrValues variant for different
/// attribute types is shown below:
/// 
/// DATA VALUES
/// -----------
/// 
/// WHOLE NUMBER and DECIMAL
/// ------------------------
/// Whole Number and Decimal values are specified as a list of structures with the
/// fields:
/// <pre>
/// attrValues(0).Range.LowerText
/// attrValues(0).Range.LowerValue
/// attrValues(0).Range.UpperText
/// attrValues(0).Range.UpperValue
/// attrValues(0).DefaultValue       ' Decimal or Whole Number
/// attrValues(0).Perm_ReadAccess    ' For LiveLink R4 Permissions
/// attrValues(0).Perm_WriteAccess   ' For LiveLink R4 Permissions
/// </pre>
/// 
/// 
/// Encoded Text and Multiline Text
/// -------------------------------
/// Encoded Text and Multiline Text values are specified as a list of structures
/// with the fields:
/// <pre>
/// attrValues(0).MaxLength
/// attrValues(0).DefaultValue    ' Plain text string
/// attrValues(0).Perm_ReadAccess     ' For LiveLink R4 Permissions
/// attrValues(0).Perm_WriteAccess     ' For LiveLink R4 Permissions
/// </pre>
/// 
/// 
/// DATE / TIME
/// -----------
/// Date values are specified as a list of structures which must have the
/// following fields:
/// <pre>
/// attrValues(0).Range.Lower
/// attrValues(0).Range.UpperLower
/// attrValues(0).DefaultValue
/// attrValues(0).DateFormatId
/// attrValues(0).DateFormatName    ' For future support
/// attrValues(0).RelDays
/// attrValues(0).RelYears
/// attrValues(0).RelToday          ' "True" or "False"
/// </pre>
/// 
/// The DateFormatID field of this structure should be set to the format to be used
/// for display and editing dates in the workbench and other applications.
/// </pre>
/// Currently this will be one of:
/// <pre>
/// DateOnlyLong         = 1
/// DateOnlyShort        = 2
/// DateTimeLong         = 3
/// DateTimeShort        = 4
/// </pre>
/// 
/// For example:
/// 
/// attrValues(0).DefaultValue = #09/09/1995#
/// attrValues(0).Range.UpperLower = #01/01/1900#
/// attrValues(0).Range.Upper = #12/31/2099#
/// attrValues(0).DateFormatId = 2
/// </pre>
/// BOOLEAN
/// -------
/// Boolean values are specified as a list of structures with the fields:
/// <pre>
/// attrValues(0).DefaultValue        ' "True" or "False"
/// attrValues(0).DefaultText
/// attrValues(1).DefaultValue        ' "True" or "False"
/// attrValues(1).DefaultText
/// </pre>
/// 
/// PERMSET
/// -------
/// PermSet values are specified as a list of structures with the fields:
/// <pre>
/// attrValues(0).PermSetDefault
/// </pre>
/// 
/// SET
/// ---
/// 
/// Set values are specified as a list of structures with the fields:
/// <pre>
/// attrValues(0).Max
/// attrValues(0).Min
/// attrValues(0).MaxCased         ' "True" or "False"
/// attrValues(0).MinCased         ' "True" or "False"
/// </pre>
/// 
/// 
/// USERS and GROUPS
/// ----------------
/// Users and Groups values are returned as a list of structures with the fields:
/// <pre>
/// attrValues(0).Max
/// attrValues(0).Min
/// attrValues(0).SetLevelReadAccess  ' True / False
/// attrValues(0).SetLevelReadInherit ' True / False
/// attrValues(0).SetLevelWriteAccess ' True / False
/// attrValues(0).SetLevelWriteInherit ' True / False
/// </pre>
/// 
/// GENERIC LIST
/// ------------
/// This holds all the types not known to this version of the code.
/// <pre>
/// attrValues(0).Max
/// attrValues(0).Min    ' For Generic Lists and Categorized Text
/// attrValues(0).MaxCased ' "True" or "False": For Generic Lists
/// attrValues(0).MinCased ' "True" or "False": For Generic Lists
/// attrValues(0).Actual ' Whether there is any actual data: for Categorized Text
/// </pre>
/// 
/// STANDARD ATTRIBUTES
/// -------------------
/// 
/// Used only for Projects
/// <pre>
/// attrValues(0).Max
/// attrValues(0).Min
/// attrValues(0).Charge ' Flags if this is use for Charging, "True" or "False"
/// </pre>
/// 
/// Used only for File Transfer
/// <pre>
/// attrValues(0).FellowProperties (MsgFellowPropertiesFields only for use in Cimarron SP2)
/// attrValues(1).CategoryInfo     (MsgCategoryInfoFields for use only in Cimarron SP2)
/// attrValues(2).GenericInfo      (MsgGenericInfoFields for Open Container support in Cimarron SP2)
/// attrValues(3).OwnerInfo        (MsgOwnerInfoFields for Open Container support in Cimarron SP2)
/// attrValues(4).MiscInfo         (MsgMiscInfoFields for Open Container support in Cimarron SP2)
/// attrValues(5).MachineInfo      (MsgMachineInfoFields for Open Container support in Cimarron SP2)
/// </pre>
/// </summary>
/// <param name="catVersion">[I] Category name and version, relating to the
/// version of the category specified in the catVersion parameter on the
/// AttrSet(). For more information on the fields and values in this
/// associative array, refer to the Specification for Category Data,
/// in the LAPI Attribute Specification.
/// 
/// Note: The catVersion parameter on this function should reference the
/// catVersion which is returned as an output from the AttrSet().
/// </param>
/// <param name="attrName">[I] Display name of the attribute to set values
/// on.
/// </param>
/// <param name="attrValuesType">[I] This is used to identify the types of values
/// which are to be set.
/// 
/// Either:
/// ATTR_DATAVALUES for data transfer values, or
/// ATTR_DEFAULTVALUES for default attribute values for display in the
/// workbench.
/// </param>
/// <param name="attrValuesPath">[I] Optionally specifies the pathname of the parent
/// attribute when using instances of attributes. The attribute specified by
/// attrName can not be at the root level, i.e. the caller needs to specify
/// this path if setting values in an attribute which is inside a set.
/// 
/// For example, if the category had an attribute Top Level which is
/// a set and it had a set called Next Level, then a reference to
/// attributes in Next Level would be:
/// 
/// attrValuesPath["Pathname"] = "Top Level, Next Level"
/// 
/// Alternatively, if there attribute names in the attribute path
/// contain commas in them the attribute names can be specified as
/// an indexed list.
/// 
/// attrValuesPath["Pathname"][0] = "Top Level"
/// attrValuesPath["Pathname"][1] = "Next Level"
/// </param>
/// <param name="attrValues">[I] This parameter should contain the list of the associated
/// values for the attribute specified. Note that all fields need to be
/// set with the appropriate values, for example if there is a set with
/// Max and Min fields then if the Max field contains 10 and the min field
/// contains 5, they should remain with those values unless they are to be
/// modified. If for example a new Default value for the parent represented
/// by that entry is specified, then the Max and Min fields should still
/// contain 10 and 5 respectively.
/// 
/// Also note that the attribute which is being set should already exist prior
/// to calling AttrSetValues().
/// 
/// For more information on the structure of attrValues for different attribute
/// types, refer to the VBGetAttrValues() function.
/// </param>
/// <returns> Status code indicating success or failure of the function</returns>
     public virtual int AttrSetValues(LLValue catVersion,string attrName,int attrValuesType,LLValue attrValuesPath,LLValue attrValues)
     {
        // attrValues is cloned before it is written back, so the caller's object is not put into
        // the category tree.
        return getOrSetValues(catVersion,attrName,attrValuesType,FUNCT_SETVALUES,attrValuesPath,attrValues,0);
     }

/// <summary> Deletes the specified occurrence from an attribute's values. This can
/// be used, for example, to remove a specific permset occurrence within
/// an attribute. You need to specify the type of values this function is
/// to change, i.e. data values or default values.
/// 
/// If you are changing the values on an attribute which is a child of a set you must specify
/// the parent attribute, and instance of the parent set, to use. This is done via the
/// optional attrValuesPath parameter.
/// 
/// Note that deleting an entire occurrence will alter the indexing and hence
/// the index numbers of the other occurrences.
/// 
/// Currently this function is only able to delete an occurrence from a permset. Attempts to
/// delete from any other type of attribute will result in a return of false.
/// </summary>
/// <param name="catVersion">[I] Category name and version, relating to the version of the category
/// specified in the catVersion parameter on the AttrSet(). For more information on the
/// fields and values in this associative array, refer to the Specification for Category Data
/// in the LAPI Attribute Specification.
/// 
/// Note: The catVersion parameter on this function should reference the catVersion which is
/// returned as an output from the AttrSet().
/// </param>
/// <param name="attrName">[I] Display name of the attribute to remove the occurrence from.
/// </param>
/// <param name="attrValuesType">[I] This is used to identify whether data or default values are
/// being operated upon. Either:
///   ATTR_DATAVALUES - Indicates that values relate to data values,
///   ATTR_DEFAULTVALUES - Indicates that values relate to default values.
/// </param>
/// <param name="attrValuesPath">[I] Optionally specifies the pathname of the parent
/// attribute when using instances of attributes. The attribute specified by
/// attrName can not be at the root level, i.e. the caller needs to specify
/// this path if setting values in an attribute which is inside a set.
/// 
/// For example, if the category had an attribute Top Level which is
/// a set and it had a set called Next Level, then a reference to
/// an attribute that was in Next Level would be:
/// 
/// attrValuesPath["Pathname"] = "Top Level, Next Level"
/// 
/// Alternatively, if there attribute names in the attribute path
/// contain commas in them the attribute names can be specified as
/// an indexed list.
/// 
/// attrValuesPath["Pathname"][0] = "Top Level"
/// attrValuesPath["Pathname"][1] = "Next Level"
/// </param>
/// <param name="index">[I] This parameter is used to specify an index into the list of values
/// at which the new occurrence is to be inserted. NOTE: that changing the
/// values in existing occurrences will alter the indexes in the list.
/// </param>
/// <returns> Status code indicating success or failure of the function</returns>
     public virtual int AttrDeleteValues(LLValue catVersion,string attrName,int attrValuesType,LLValue attrValuesPath,int index)
     {
        // attrValues is null here. getOrSetValues replaces it with a fresh LLValue, which holds
        // the values read back before the occurrence at index is removed.
        return getOrSetValues(catVersion,attrName,attrValuesType,FUNCT_DELETEVALUES,attrValuesPath,null,index);
     }

     /// <summary>
     /// Walks the category Definition through a fixed sequence of steps. With FUNCT_GETNAMELIST it
     /// fills attrInfo with the DisplayName of every attribute at the path level. With
     /// FUNCT_GETINFO it copies the record of attrName into attrInfo. The first step that sets
     /// clientStatus stops the walk, and attrInfo is then left as the completed steps left it.
     /// </summary>
     private int getListNamesOrInfo(LLValue catVersion,LLValue attrPath,string attrName,LLValue attrInfo,int getType)
     {
        int step = 0;   // Current step
        int k,size;
        // Must equal the number of case labels in the switch below. A smaller value silently skips
        // the final steps, and a larger one spins through no-op iterations.
        int nSteps = 4;

        LLValue parent = new LLValue().setAssocNotSet();
        LLValue children = new LLValue().setList();
        LLValue parent_children = new LLValue().setList();
        LLValue displayNameValue = new LLValue();


        // Note in all cases from this point on, children relate to the attributes
        // within the specified attribute path. Its only in getNamelist case
        // where the getType = 0 where the last set of children is actually
        // returned.
        LLValue getAssoc = new LLValue().setAssocNotSet();
        // Receives the named attribute's record when a parent path is given. It is reused later as
        // scratch space in the name-list loop.
        LLValue children_node = new LLValue().setAssocNotSet();

        clientStatus = 0;
        // Cleared before step 0 so that a path from an earlier call cannot steer this traversal
        // toward a parent.
        pathParentName = "";

        // Steps to get the list. We get the parent of the path and return a list
        // of the children or the information related to the named attribute.
        //
        // 1. Parse the AttrPath parameter to get the parent name. This will trigger an
        //    error if an abnormal state is returned.
        // 2. Get the list "Category(CategoryName on catVersion)[Definition]", which
        //    is the root of the category structure.
        // 3. Locate the actual list we wish to retrieve values from, using the names
        //    in the path. If a parent was specified, we traverse to the named parent
        //    and then get ITS "Children" attribute. If a parent was not specified
        //    we get the "Children" element from the root of the Definition, since those
        //    are the root level attributes.
        // 4. Return the List of ALL Attributes if getType is 0. If getType is 1
        //    return all the Attributes with the named "Children" attribute.
        while ((step < nSteps) && (clientStatus == 0))
        {
           // clientStatus is only checked between steps. A helper that fails part way through a
           // case still lets the rest of that case run, which is why each case checks clientStatus
           // again before its next call.
           switch (step)
           {
              // Path parsing has to come first, because steps 2 and 3 branch on whether
              // pathParentName is empty.
              case 0:
                 // Step 0) On entry we will want to parse the given path to determine
                 // how many subelements (separated by commas) it has. The pathParentName
                 // will be set if we have multiple entries in the path.
                 getAttrPathParentName(attrPath);
                 break;

              // The root level attributes are read from the Children of the Definition node in
              // catVersion.
              case 1:
                 // Get the definition node and the root level attributes within it.
                 getAssoc.setValue(catVersion.toValue("Definition"));
                 getParentsChildren(getAssoc,parent_children);
                 break;

              // With a parent path, the search is parent first and then attrName among that
              // parent's children. Without one, attrName is looked up directly among the root
              // level attributes.
              case 2:
                 // Step 2) Find the parent we are to obtain the values from.
                 if (pathParentName.Length > 0)
                 {
                    // We have multiple parts to the path so we now need to search
                    // through the Children node to find out the one we want.
                    findNodeByName(pathParentName,parent_children,parent);

                    // Every nested call is guarded, so the first missing node keeps its own error
                    // code and no later lookup overwrites it.
                    if (clientStatus == 0)
                    {
                       // We've found the parent, we now need to get it's children.
                       getParentsChildren(parent,children);

                       if (clientStatus == 0)
                       {
                          // We can now get the children info for the named attribute.
                          // This will be returned in getType 1.
                          if (getType == FUNCT_GETINFO)
                             findNodeByName(attrName,children,children_node);
                       }
                    }
                 }
                 else
                 {
                    // This will be the root since no name was found in the path.
                    // We need to get the information to return for getType 1.
                    if (getType == FUNCT_GETINFO)
                       findNodeByName(attrName,parent_children,parent);
                 }
                 // For FUNCT_GETNAMELIST this step only locates the level. Nothing is looked up by
                 // name, so a null attrName is never used.
                 break;

              // Which holder has the result depends on the same pathParentName test made in step
              // 2: children_node when there is a parent, parent when there is not.
              case 3:
                 // Step 3) Get the information for the attribute specified if getType
                 // is 1. Otherwise we return the List records for each entry in
                 // the named "Children" attribute.
                 // We've already found either the level above the attribute we wish to get
                 // information about, were on the name of the attribute we wish to get
                 // information about.
                 if (getType == FUNCT_GETINFO)
                 {
                    // If we had a name in the path, then we return the attribute found
                    // among the parent's children. Otherwise, we can just return the
                    // record that was found among the root level attributes.
                    if (pathParentName.Length > 0)
                       attrInfo.setValue(children_node);
                    else
                       attrInfo.setValue(parent);
                 }
                 else
                 {
                    // We are to return the name list consisting of the display names of
                    // the attributes at the given level.
                    // First get the size of the array we expect to return.
                    if (pathParentName.Length > 0)
                       size = children.size();
                    else
                       size = parent_children.size();

                    // Set the size and clear the list.
                    attrInfo.setList();
                    // attrInfo is reset to a list and sized before it is filled, so entries left
                    // from an earlier use of the same LLValue do not remain. A level with no
                    // children gives an empty list, not an error.
                    attrInfo.setSize(size);

                    // Now go through and add in the display names
                    for (k = 0; k < size; k++)
                    {
                       // Get node at this position
                       if (pathParentName.Length > 0)
                          children_node.setValue(children.toValue(k));
                       else
                          children_node.setValue(parent_children.toValue(k));

                       // Now add the display name of that attribute directly into our output.
                       displayNameValue.setValue(children_node.toValue("DisplayName"));
                       // Each entry gets its own LLValue built from displayNameValue. That scratch
                       // object is overwritten on the next pass, and storing it directly would
                       // leave every slot holding the same object.
                       attrInfo.setValue(k,new LLValue(displayNameValue));
                    }
                 }
                 break;
           }

           // If we enocountered an error, we stop. Otherwise we move to the next
           // step, until we reach the number of steps required to complete this operation.
           if (clientStatus == 0)
              step = step + 1;
        }

        // If an error is returned, set the client error message.
        if (clientStatus > 0)
        {
           // The message names the public entry point, and so does the error base chosen in
           // setClientError.
           if (getType == FUNCT_GETNAMELIST)
              setClientError("AttrListNames");
           else
              setClientError("AttrGetInfo");
        }
        // The status is read from the connection rather than from clientStatus. After a
        // client-side failure, setClientError has already stored the error on fConnect, so the
        // caller sees it through the same status channel used by server calls.
        return fConnect.getStatus();
     }


     /// <summary>
     /// Reads, replaces or deletes one occurrence in the "Values" of attrName. The source is the
     /// category Data for data values, or the Definition for default values. A set or delete
     /// rebuilds every enclosing level and writes it back into catVersion, so the change appears
     /// only in catVersion. Nothing here sends it to the server.
     /// </summary>
     private int getOrSetValues(LLValue catVersion,string attrName,int attrValuesType,int attrOperation,LLValue attrValuesPath,LLValue attrValues, int index)
     {
        int step = 0;  // Current step
        int name_id = 0;  // The id of the named attribute within the parent
        int parent_id = 0;  // The id of the root level attribute (the parent, or the named attribute at the root)
        // Must match the number of case labels below. Step 1 runs its own inner sequence of three
        // steps.
        const int nSteps = 5;   // NB: If you add more steps increase this variable.
        const string fieldValues = "Values";

        LLValue attrList = new LLValue().setAssocNotSet();
        LLValue parent = new LLValue().setAssocNotSet();
        LLValue attr = new LLValue().setList();
        LLValue discard = new LLValue().setAssocNotSet();
        LLValue getAssoc = new LLValue().setAssocNotSet();
        LLValue setAssoc = new LLValue().setAssocNotSet();
        LLValue parent_children = new LLValue().setList();
        LLValue children = new LLValue().setList();
        LLValue valuesNode = new LLValue().setList();
        LLValue attrInstance = new LLValue().setAssocNotSet();
        LLValue setInstance = new LLValue().setAssocNotSet();
        LLValue instanceList = new LLValue().setAssocNotSet();
        LLValue newValues = new LLValue().setList();

        // AttrDeleteValues passes null. The read-then-delete branch needs a real object to hold
        // the values it reads before it removes the occurrence.
        if (attrValues == null)
           attrValues = new LLValue();

        // Track the instance of the parent we are obtaining
        // the values from.
        clientStatus = 0;
        // Both path-derived fields are reset before parsing. getAttrPathParentName may set
        // parentInstance, and step 3 uses it to choose the occurrence of the parent set.
        pathParentName = "";
        parentInstance = -1;

        // Steps to get the list. We get the parent of the path and return a list
        // of the children or the information related to the named attribute.
        //
        // 1. Parse the AttrPath parameter to get the parent name. This will trigger an
        //    error if an abnormal state is returned.
        // 2. Fetch the parent list, either "Data or "Definition", depending on whether
        //    we are retrieving or setting Data or Default values.
        //    We also get the children of the root element at this point.
        // 3. Search the category to find the parent and attribute ID we need.
        //    If there is no parent, the root level ID is the ID of the
        //    named attribute.
        // 4. Locate the actual list we wish to retrieve values from, using the
        //    parent and child IDs. If there is no parent, we get the values
        //    directly from the category.
        // 5a. - If we are retrieving values, we either  retrieve the values of the
        //      named attribute or return the information in the entire parent
        //      value list element if none was specified.
        // 5b - If we are setting values on the attribute specified we alter the
        //      values of that attribute and apply the node, and all its parents,
        //      back to the category.
        while ((step < nSteps) && (clientStatus == 0))
        {
           // The loop halts on the first step that leaves clientStatus non-zero. In that case
           // nothing has been written back into catVersion, because only step 4 changes it.
           switch (step)
           {
              case 0:
                 // Step 0) On entry we will want to parse the given path to determine
                 // how many subelements (separated by commas) it has. The pathParentName
                 // will be set if we have multiple entries in the path.
                 getAttrPathParentName(attrValuesPath);
                 break;

              // This is a nested step machine with the same stop-on-error rule. It collects the
              // definition, its root children and the value list, then resolves parent_id and
              // name_id.
              case 1:
                 // Get the definition node, its Children and values (either data or
                 // default values).
                 const int nChildrenSteps = 3;
                 int childrenStep = 0;
                 while ((childrenStep < nChildrenSteps) && (clientStatus == 0))
                 {
                    switch (childrenStep)
                    {
                       case 0:
                          // Get the definition node's identifier.
                          getAssoc.setValue(catVersion.toValue("Definition"));
                          break;
                       case 1:
                          // Get the category list.
                          parent_children.setValue(getAssoc.toValue("Children"));
                          getParentsChildren(getAssoc,parent_children);

                          // If this succeeded, get the attribtue we wish to search.
                          // Note we get the data or values based on the type setting.
                          if (clientStatus == 0)
                          {
                             // Data values are read from catVersion itself and default values
                             // from the Definition node.
                             if (attrValuesType == ATTR_DATAVALUES) // Datavalues
                                getParentValues(catVersion, setAssoc, attr, attrList, attrValuesType);
                             else
                                getParentValues(getAssoc, setAssoc, attr, attrList, attrValuesType);
                          }
                          break;
                       case 2:
                          // Step 2) Find the parent and named attribute (if specified).
                          if (pathParentName.Length > 0)
                          {
                             // We have multiple parts to the path so we now need to search
                             // through the parent_children node to find out the one we want.
                             // We get the ID of the parent and the children of that parent.
                             findNodeByName(pathParentName,parent_children,parent);

                             if (clientStatus == 0)
                             {
                                // Get the parent's ID.
                                parent_id = parent.toValue("ID").toInteger();

                                // We've found the parent, we now need to get it's children since
                                // this will be where we find the attribute we wish to update.
                                getParentsChildren(parent,children);

                                // Finally find the actual attribute we are looking for.
                                if (clientStatus == 0)
                                {
                                   // Only the ID of this record is used, so it is read into
                                   // discard.
                                   findNodeByName(attrName,children,discard);

                                   // Get the attribute's id.
                                   if (clientStatus == 0)
                                      name_id = discard.toValue("ID").toInteger();
                                }
                             }
                          }
                          else
                          {
                             // This will be the root since no name was found in the path.
                             findNodeByName(attrName,parent_children,discard);

                             // The attribute itself is at the root level.
                             if (clientStatus == 0)
                                parent_id = discard.toValue("ID").toInteger();
                          }
                          break;
                    }
                    // Move to the next step if there were no errors.
                    if (clientStatus == 0)
                       childrenStep = childrenStep + 1;
                 }
                 break;

              // The attribute list is keyed by the attribute ID written as a decimal string. For
              // example, the ID 17 is looked up under the key "17".
              case 3:
                 // Step 4) Find the root level attribute we wish to either retrieve or
                 // store the values in.
                 attrInstance.setValue(attrList.toValue(parent_id.ToString()));

                 // Now get the values field from that instance
                 valuesNode.setValue(attrInstance.toValue(fieldValues));

                 // Now get the parent, parent must be specified since there are instanced
                 // parent attributes and we are setting on that attribute.
                 if (pathParentName.Length > 0)
                 {
                    // This picks occurrence parentInstance of the parent set in valuesNode.
                    // attrOperation is passed as well, so the lookup can depend on the kind of
                    // operation.
                    findNodeInstance(valuesNode,instanceList,parentInstance,attrOperation);

                    if (clientStatus == 0)
                    {
                       // Get the actual occurrence for the chosen attribute.
                       setInstance.setValue(instanceList.toValue(name_id.ToString()));
                    }
                 }
                 // Without a parent path, valuesNode already holds the attribute's own values, so
                 // setInstance stays empty.
                 break;

              // A delete goes through both branches. This first branch reads the current values
              // into attrValues and removes the occurrence there. The second branch writes that
              // shortened list back.
              case 4:
                 // Step 5a) Put the named attribute within the "Values" attribute structure.
                 // Then put this structure and it's parents back in the category if required
                 // on a set operation.
                 if ((attrOperation == FUNCT_GETVALUES) || (attrOperation == FUNCT_DELETEVALUES))
                 {
                    // Read after delete.
                    if (pathParentName.Length > 0)
                       newValues.setValue(cloneValuesList(setInstance.toValue(fieldValues)));
                    else
                       newValues.setValue(cloneValuesList(valuesNode));

                    // Get output value - Or delete an occurrence if required.
                    if (clientStatus == 0)
                    {
                       // On a get, this is the caller's output. On a delete, the copy is changed
                       // by deleteOccurrence, so the category tree is not touched until it is
                       // written back below.
                       attrValues.setValue(newValues);

                       // If deleting, delete the occurrence of that value.
                       if (attrOperation == FUNCT_DELETEVALUES)
                          deleteOccurrence(attrValues,index);
                    }
                 }

                 // A set clones the caller's list before storing it. A delete stores attrValues
                 // without cloning, because that list was already made from a clone in the branch
                 // above.
                 if ((attrOperation == FUNCT_SETVALUES) || (attrOperation == FUNCT_DELETEVALUES))
                 {
                    // First we set the values within the "Values" field.
                    if (attrOperation == FUNCT_SETVALUES)
                       newValues.setValue(cloneValuesList(attrValues));
                    else
                       newValues.setValue(attrValues);

                    // If clone succeeded, insert into category.
                    if (clientStatus == 0)
                    {
                       // Insert the new values into the "Values" field
                       if (pathParentName.Length > 0)
                          setInstance.setValue(fieldValues,newValues);
                       else
                          valuesNode.setValue(newValues);
                    }

                    // Re-connect each level
                    if (clientStatus == 0)
                    {
                       // Insert setInstance back into instanceList
                       if (pathParentName.Length > 0)
                       {
                          // Write-back goes from the innermost level outward: occurrence, instance
                          // list, parent values, root attribute, attribute list, value wrapper,
                          // category. Each outer setValue must see the inner level already
                          // updated.
                          instanceList.setValue(name_id.ToString(),setInstance);
                          // The instance goes back at parentInstance, the same position it was
                          // read from in step 3.
                          valuesNode.setValue(parentInstance,instanceList);
                       }

                       // Insert the values into the "Values" element of the root level attribute
                       attrInstance.setValue(fieldValues,valuesNode);

                       // Put the attribute back into the attribute list.
                       attrList.setValue(parent_id.ToString(),attrInstance);

                       // Insert the attribute list at position 0 in the values.
                       attr.setValue(0,attrList);

                       // Put the values back into the "Values" element
                       setAssoc.setValue(fieldValues,attr);

                       // Insert setAssoc into the value element of the version specified.
                       if (attrValuesType == ATTR_DATAVALUES) // Data values
                          catVersion.setValue("Data",setAssoc);
                       else
                       {
                          // Default values are kept under ValueTemplate inside the Definition. The
                          // Definition is therefore updated first and then stored back into
                          // catVersion as a whole.
                          getAssoc.setValue("ValueTemplate",setAssoc);
                          catVersion.setValue("Definition",getAssoc);
                       }
                    }
                 }
                 // The values are written to catVersion only. The changed category still has to be
                 // sent to the server by another call.
                 break;
           }

           // If we enocountered an error, we stop. Otherwise we move to the next
           // step, until we reach the number of steps required to complete this operation.
           if (clientStatus == 0)
              step = step + 1;
        }

        // If an error is returned, set the client error message.
        if (clientStatus > 0)
        {
           // The chosen name determines the error base in setClientError, so each public operation
           // reports its own code range.
           if (attrOperation == FUNCT_GETVALUES)
              setClientError("AttrGetValues");
           else
           {
              if (attrOperation == FUNCT_SETVALUES)
                 setClientError("AttrSetValues");
              else
                 setClientError("AttrDeleteValues");
           }
        }

        // See getListNamesOrInfo. The connection status is returned so that client and server
        // failures come back the same way.
        return fConnect.getStatus();
     }

     /// <summary>
     /// Builds the error number as a per-function base plus clientStatus and stores it on the
     /// connection with a message. For example, AttrGetValues with ERR_NAME_NOT_FOUND (4) gives
     /// 8000604. A function name not listed here leaves errorNo at 0. A clientStatus not listed
     /// leaves the message empty, so the text ends after "failed: ".
     /// </summary>
     private void setClientError(string functionName)
     {
        string errorStr;
        string errorStrMsg = "";
        int errorNo = 0;

        // Construct an error.
        if (string.Equals(functionName,"AttrListNames",StringComparison.OrdinalIgnoreCase))
           errorNo = 8000400+clientStatus;
        else
           if (string.Equals(functionName,"AttrGetInfo",StringComparison.OrdinalIgnoreCase))
           errorNo = 8000500+clientStatus;
        else
           if (string.Equals(functionName,"AttrGetValues",StringComparison.OrdinalIgnoreCase))
           errorNo = 8000600+clientStatus;
        else
           if (string.Equals(functionName,"AttrSetValues",StringComparison.OrdinalIgnoreCase))
           errorNo = 8000700+clientStatus;
        else
           if (string.Equals(functionName,"AttrDeleteValues",StringComparison.OrdinalIgnoreCase))
           errorNo = 8000800+clientStatus;

        // Each case must match one of the ERR_ constants above. A new code needs a case here, or
        // it is reported with no text.
        switch (clientStatus)
        {
           case ERR_PATH_NOT_FOUND :
              errorStrMsg = "A parent attribute of type Set was specified but the attribute could not be found.";
              break;

           case ERR_CHILDREN_NOT_FOUND :
              errorStrMsg = "A list defined by the name 'Children' could not be found for the specified parent attribute.";
              break;

           case ERR_VALUES_NOT_FOUND :
              errorStrMsg = "A list defined by the name 'Values' could not be found for the specified attribute.";
              break;

           case ERR_NAME_NOT_FOUND :
              errorStrMsg = "An attribute with the specified DisplayName could not be found.";
              break;

           case ERR_INSTANCE_NOT_FOUND:
              errorStrMsg = "The specified instance of the attribute could not be found.";
              break;

           case ERR_LIST_NOT_FOUND :
              errorStrMsg = "A values list was expected but the argument specified is not a list.";
              break;

           case ERR_CLONE_FAILED :
              errorStrMsg = "An error occurred while cloning the specified values list.";
              break;

           case ERR_ATTR_INVALID_INDEX :
              errorStrMsg = "The index specified is out of range. ";
              break;

           case ERR_DELETE_OCC_FAILED :
              errorStrMsg = "An error occurred while deleting the specified occurrence.";
              break;
        }

        // Sample result: "AttrGetInfo() failed: An attribute with the specified DisplayName could
        // not be found."
        errorStr = functionName + "() failed: " + errorStrMsg;
        fConnect.setError(errorNo,errorStr);

     } // end setClientError

  }
}
