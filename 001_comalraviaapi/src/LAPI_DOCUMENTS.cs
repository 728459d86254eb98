/*
 * Wraps a set of named remote document-management calls behind typed C# methods, all going through
 * one shared LLConnect. Every method runs the same sequence on that connection: initCall with the
 * call name, an opening marshall(), one marshall per input argument (file arguments go through
 * fileutils()), execute, setValue on each caller-supplied LLValue from unMarshall(name), a closing
 * unMarshall(), and finally getStatus() as the return value. Results therefore come back two ways:
 * the int status, and the contents written into the LLValue arguments the caller passed in.
 * Because each call stages its arguments on the shared connection between initCall and getStatus,
 * one call must finish before another starts on the same LLConnect. The public constants are plain
 * integer and string codes that callers can pass as arguments to these methods.
 */
using System.IO;

namespace com.alravia.api
{
    /// <summary>
    /// The only instance state is the connection, so several wrappers can share one LLConnect.
    /// Every method is virtual, so a subclass can intercept or replace a single call while keeping
    /// the rest.
    /// </summary>
    public class LAPI_DOCUMENTS
    {
        /// <summary>
        /// Public and writable, so it can be swapped after construction; every method reads it
        /// afresh, and a later call uses whichever connection is stored at that moment.
        /// </summary>
        public LLConnect fConnect;
        /// <summary>
        /// Three platform codes numbered 1 to 3; zero is not among them.
        /// </summary>
        public const int PLATFORM_MAC = 1;
        public const int PLATFORM_WINDOWS = 2;
        public const int PLATFORM_UNIX = 3;
        /// <summary>
        /// Several names below share one value and are interchangeable in calls: for example
        /// FOLDERALIASTYPE, FOLDERSHORTCUTTYPE, ALIASTYPE and SHORTCUTTYPE are all 1, and
        /// FOLDERGENERATIONTYPE and GENERATIONTYPE are both 2.
        /// </summary>
        public const int OBJECTTYPE = 0;
        public const int VERSIONOBJECTTYPE = 0;
        public const int FOLDERALIASTYPE = 1;
        public const int FOLDERSHORTCUTTYPE = 1;
        public const int ALIASTYPE = 1;
        public const int SHORTCUTTYPE = 1;
        public const int FOLDERGENERATIONTYPE = 2;
        public const int GENERATIONTYPE = 2;
        /// <summary>
        /// Subtype codes are not contiguous, for example 128, 130 to 136, 140, 144 and 202 to 218,
        /// so a caller must use the named constant and not count from one. STANDARDSUBTYPE and
        /// FOLDERSUBTYPE are both 0, and SUPERALIASSUBTYPE and SUPERSHORTCUTSUBTYPE are both 135.
        /// </summary>
        public const int STANDARDSUBTYPE = 0;
        public const int FOLDERSUBTYPE = 0;
        public const int WORKFLOWMAPSUBTYPE = 128;
        public const int PROJECTSUBTYPE = 202;
        public const int TOPICSUBTYPE = 130;
        public const int QUERYSUBTYPE = 132;
        public const int REPLYSUBTYPE = 134;
        public const int SUPERALIASSUBTYPE = 135;
        public const int SUPERSHORTCUTSUBTYPE = 135;
        public const int COMPOUNDDOCUMENTSUBTYPE = 136;
        public const int URLSUBTYPE = 140;
        public const int DOCUMENTSUBTYPE = 144;
        public const int CHANNELSUBTYPE = 207;
        public const int NEWSSUBTYPE = 208;
        public const int TASKSUBTYPE = 206;
        public const int TASKLISTSUBTYPE = 204;
        public const int DISCUSSIONSUBTYPE = 215;
        public const int CATEGORYSUBTYPE = 131;
        public const int POLLSUBTYPE = 218;
        public const int TASKGROUPSUBTYPE = 205;
        public const int TASKMILESTONESUBTYPE = 212;
        public const int REPORTSUBTYPE = 299;
        /// <summary>
        /// The create and list options come in pairs of equal value, such as CREATEALIAS and
        /// CREATESHORTCUT both being 0, so either name of a pair yields the same argument.
        /// </summary>
        public const int CREATEALIAS = 0;
        public const int CREATESHORTCUT = 0;
        public const int LISTALIAS = 0;
        public const int LISTSHORTCUT = 0;
        public const int CREATEGENERATION = 1;
        public const int LISTGENERATIONS = 1;
        public const int LISTALIASGENERATIONS = 2;
        public const int LISTSHORTCUTGENERATIONS = 2;
        /// <summary>
        /// Three options numbered 0, 1 and 2; the combined option is a value of its own, not the
        /// bitwise OR of the first two (0 | 1 is 1, not 2).
        /// </summary>
        public const int LISTRELEASES = 0;
        public const int LISTREVISIONS = 1;
        public const int LISTRELEASESORREVISIONS = 2;
        /// <summary>
        /// The codes are 0, 1 and 3; the value 2 is not defined here.
        /// </summary>
        public const int CD_RESERVEWARNING = 0;
        public const int CD_RESERVEERROR = 1;
        public const int CD_RESERVEIGNORE = 3;
        /// <summary>
        /// These are negative so they can never collide with the zero or positive values in the
        /// group that follows.
        /// </summary>
        public const int RIGHT_WORLD = -1;
        public const int RIGHT_SYSTEM = -2;
        public const int RIGHT_OWNER = -3;
        public const int RIGHT_GROUP = -4;
        /// <summary>
        /// Three consecutive codes, 0 to 2.
        /// </summary>
        public const int RIGHT_ADD = 0;
        public const int RIGHT_UPDATE = 1;
        public const int RIGHT_DELETE = 2;
        /// <summary>
        /// The permission values are bit masks that combine with |. For example PERM_READ 36995
        /// equals PERM_SEECONTENTS 36865 plus PERM_REMOVENODE 128 plus PERM_SEE 2, and those three
        /// share no bits, so the sum equals their OR.
        /// </summary>
        public const int PERM_SEE = 2;
        public const int PERM_CREATENODE = 4;
        public const int PERM_DELETE = 8;
        public const int PERM_EDITPERMS = 16;
        public const int PERM_REMOVENODE = 128;
        public const int RESERVED_CHECKOUT = 129;
        public const int PERM_CHECKOUT = 8192;
        public const int PERM_DELETEVERSIONS = 16384;
        public const int PERM_SEECONTENTS = 36865;
        /// <summary>
        /// PERM_MODIFY and PERM_EDITATTS are the single bits 2^16 and 2^17.
        /// </summary>
        public const int PERM_MODIFY = 65536;
        public const int PERM_EDITATTS = 131072;
        /// <summary>
        /// 16777215 is 2^24 - 1, so every one of the low 24 bits is set and the mask includes each
        /// single-bit permission above.
        /// </summary>
        public const int PERM_FULL = 16777215;
        public const int PERM_NONE = 128;
        /// <summary>
        /// PERM_WRITE 258191 is PERM_READ 36995 plus PERM_CREATENODE 4, PERM_DELETE 8,
        /// PERM_CHECKOUT 8192, PERM_DELETEVERSIONS 16384, PERM_MODIFY 65536 and PERM_EDITATTS
        /// 131072, all bits disjoint. PERM_EDITPERMS 16 is not part of it.
        /// </summary>
        public const int PERM_READ = 36995;
        public const int PERM_WRITE = 258191;
        /// <summary>
        /// Same value as PERM_FULL, so the two are interchangeable.
        /// </summary>
        public const int PERM_ADMINISTER = 16777215;
        /// <summary>
        /// Attribute data types are integer codes, while the display types below are strings passed
        /// as they are.
        /// </summary>
        public const int ATTR_DATATYPE_TEXT = 1;
        public const int ATTR_DATATYPE_LONGTEXT = 2;
        public const int ATTR_DATATYPE_INT = 3;
        public const int ATTR_DATATYPE_BOOL = 3;
        public const int ATTR_DATATYPE_DATE = 5;
        /// <summary>
        /// Passed verbatim as the DispType string of CreateAttribute; "Text Box" includes a space,
        /// so spelling and case have to match exactly.
        /// </summary>
        public const string ATTR_DISPTYPE_CHECKBOX = "Checkbox";
        public const string ATTR_DISPTYPE_POPUP = "Popup";
        public const string ATTR_DISPTYPE_TEXT = "Field";
        public const string ATTR_DISPTYPE_MULTITEXT = "MultiLine";
        public const string ATTR_DISPTYPE_TEXTBOX = "Text Box";
        /// <summary>
        /// Each copy option is a distinct power of two from 256 (2^8) up to 262144 (2^18), so
        /// options combine with | without overlap. For example COPY_CURRENTV | COPY_DST_PERMS is
        /// 512 + 8192 = 8704.
        /// </summary>
        public const int COPY_UNRESERVE = 256;
        public const int COPY_CURRENTV = 512;
        public const int COPY_UNLOCKV = 1024;
        public const int COPY_SPECIFICV = 2048;
        public const int COPY_NO_VER = 4096;
        public const int COPY_DST_PERMS = 8192;
        public const int COPY_DST_CAT = 16384;
        public const int COPY_NO_CAT = 32768;
        public const int COPY_DST_USERATTS = 65536;
        public const int COPY_NO_USERATTS = 131072;
        public const int COPY_SET_CURRUSER = 262144;
        /// <summary>
        /// Two selection types, 1 and 2.
        /// </summary>
        public const int SELECTTYPE_RADIOBUTTON = 1;
        public const int SELECTTYPE_CHECKBOX = 2;
        /// <summary>
        /// The open states count up from 0 to 3, while the two closing states are negative (-1 and
        /// -2), so a test of value &lt; 0 separates finished items from open ones.
        /// </summary>
        public const int STATUS_PENDING = 0;
        public const int STATUS_INPROCESS = 1;
        public const int STATUS_ISSUE = 2;
        public const int STATUS_ONHOLD = 3;
        public const int STATUS_COMPLETED = -1;
        public const int STATUS_CANCELLED = -2;
        /// <summary>
        /// Four project states numbered 0 to 3.
        /// </summary>
        public const int PROJECT_STATUS_PENDING = 0;
        public const int PROJECT_STATUS_ONTARGET = 1;
        public const int PROJECT_STATUS_CAUTION = 2;
        public const int PROJECT_STATUS_CRITICAL = 3;
        /// <summary>
        /// Display types 0 to 2.
        /// </summary>
        public const int DISPLAYTYPE_LIST = 0;
        public const int DISPLAYTYPE_FEATURED = 1;
        public const int DISPLAYTYPE_HIDDEN = 2;
        /// <summary>
        /// Encoding options: 0 for none, 1 for UTF-8.
        /// </summary>
        public const int CHARACTER_ENCODING_NONE = 0;
        public const int CHARACTER_ENCODING_UTF8 = 1;

        /// <summary>
        /// Stores the given connection without checking it; a null connection is not detected here
        /// and fails with a NullReferenceException at the first call of any method.
        /// </summary>
        public LAPI_DOCUMENTS(LLConnect connect)
        {
            this.fConnect = connect;
        }

        /// <summary>
        /// Takes no inputs: after the opening marshall() the call runs at once, and its single
        /// output is copied into wsInfo. Each method below keeps this same order.
        /// </summary>
        public virtual int AccessCategoryWS(LLValue wsInfo)
        {
            // Names the call to run; it has to come first, because the marshall calls that follow
            // stage arguments for this call.
            this.fConnect.initCall("AccessCategoryWS");
            // The parameterless marshall() always comes before any named argument, even when a
            // call has none, as here.
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            // Named outputs are read after execute and before the closing unMarshall(); wsInfo
            // must not be null, since setValue is called on it directly.
            wsInfo.setValue(this.fConnect.unMarshall("wsInfo"));
            this.fConnect.unMarshall();
            // The int status from the connection is the only return value; the contents of wsInfo
            // are the data result.
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Same sequence as AccessCategoryWS, with the output read under the name "entInfo".
        /// </summary>
        public virtual int AccessEnterpriseWS(LLValue entInfo)
        {
            this.fConnect.initCall("AccessEnterpriseWS");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            entInfo.setValue(this.fConnect.unMarshall("entInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The variant that sends domainName as its one input before executing; its output also
        /// goes into entInfo.
        /// </summary>
        public virtual int AccessEnterpriseWSEx(string domainName, LLValue entInfo)
        {
            this.fConnect.initCall("AccessEnterpriseWSEx");
            this.fConnect.marshall();
            this.fConnect.marshall("domainName", domainName);
            this.fConnect.execute(this.fConnect);
            entInfo.setValue(this.fConnect.unMarshall("entInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; the result is written into libInfo.
        /// </summary>
        public virtual int AccessLibrary(LLValue libInfo)
        {
            this.fConnect.initCall("AccessLibrary");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            libInfo.setValue(this.fConnect.unMarshall("libInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; the result is written into personalInfo.
        /// </summary>
        public virtual int AccessPersonalWS(LLValue personalInfo)
        {
            this.fConnect.initCall("AccessPersonalWS");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            personalInfo.setValue(this.fConnect.unMarshall("personalInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; shares the output name "wsInfo" with AccessCategoryWS, so the two fill their
        /// argument the same way.
        /// </summary>
        public virtual int AccessReportsWS(LLValue wsInfo)
        {
            this.fConnect.initCall("AccessReportsWS");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            wsInfo.setValue(this.fConnect.unMarshall("wsInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; the result is written into wsInfo.
        /// </summary>
        public virtual int AccessUndeleteWS(LLValue wsInfo)
        {
            this.fConnect.initCall("AccessUndeleteWS");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            wsInfo.setValue(this.fConnect.unMarshall("wsInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; the result is written into workbinInfo.
        /// </summary>
        public virtual int AccessWorkbin(LLValue workbinInfo)
        {
            this.fConnect.initCall("AccessWorkbin");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            workbinInfo.setValue(this.fConnect.unMarshall("workbinInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends the category name, the attribute name and the Required integer; there is no output
        /// object, so the status is the whole result.
        /// </summary>
        public virtual int AddAttToCat(string CatName, string AttrName, int Required)
        {
            this.fConnect.initCall("AddAttToCat");
            this.fConnect.marshall();
            this.fConnect.marshall("CatName", CatName);
            this.fConnect.marshall("AttrName", AttrName);
            this.fConnect.marshall("Required", Required);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Uploads a file from a local path. The scalar arguments are marshalled first, and the
        /// file is staged last through fileutils() under the key "FilePath". Two outputs, ObjInfo
        /// and VersionInfo, are filled from the one call, and both must be non-null.
        /// </summary>
        public virtual int AddDocument(int ParentVolumeID, int ParentID, string Name, string FilePath, LLValue ObjInfo, LLValue VersionInfo)
        {
            this.fConnect.initCall("AddDocument");
            this.fConnect.marshall();
            this.fConnect.marshall("ParentVolumeID", ParentVolumeID);
            this.fConnect.marshall("ParentID", ParentID);
            this.fConnect.marshall("Name", Name);
            // The path goes through the file helper and not the plain marshall, so the file
            // itself, not only its name, is attached to the call.
            this.fConnect.fileutils().marshallFileIn("FilePath", FilePath);
            this.fConnect.execute(this.fConnect);
            ObjInfo.setValue(this.fConnect.unMarshall("ObjInfo"));
            VersionInfo.setValue(this.fConnect.unMarshall("VersionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Stream overload of AddDocument. It stages size bytes from inStream together with the
        /// FilePath string and fileInfo through the five-argument marshallFileIn. It still fills
        /// ObjInfo and VersionInfo exactly as the path overload does.
        /// </summary>
        public virtual int AddDocument(int ParentVolumeID, int ParentID, string Name, string FilePath, BinaryReader inStream, long size, LLValue fileInfo, LLValue ObjInfo, LLValue VersionInfo)
        {
            this.fConnect.initCall("AddDocument");
            this.fConnect.marshall();
            this.fConnect.marshall("ParentVolumeID", ParentVolumeID);
            this.fConnect.marshall("ParentID", ParentID);
            this.fConnect.marshall("Name", Name);
            // inStream, size and fileInfo all go to the file helper; this wrapper neither reads
            // the stream itself nor checks size against it.
            this.fConnect.fileutils().marshallFileIn("FilePath", FilePath, inStream, size, fileInfo);
            this.fConnect.execute(this.fConnect);
            ObjInfo.setValue(this.fConnect.unMarshall("ObjInfo"));
            VersionInfo.setValue(this.fConnect.unMarshall("VersionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends one volume/node pair as DocumentVolumeID and DocumentID, with no output object.
        /// </summary>
        public virtual int ArrangeObjects(int DocumentVolumeID, int DocumentID)
        {
            this.fConnect.initCall("ArrangeObjects");
            this.fConnect.marshall();
            this.fConnect.marshall("DocumentVolumeID", DocumentVolumeID);
            this.fConnect.marshall("DocumentID", DocumentID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends the source pair, the destination pair, CopyOption and NewName in that order;
        /// CopyOption can be built by OR-ing the COPY_ flags, for example COPY_NO_CAT |
        /// COPY_NO_USERATTS = 32768 + 131072 = 163840. The result is written into objInfo.
        /// </summary>
        public virtual int CopyObject(int VolumeID, int NodeID, int DstVolumeID, int DstNodeID, int CopyOption, string NewName, LLValue objInfo)
        {
            this.fConnect.initCall("CopyObject");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("DstVolumeID", DstVolumeID);
            this.fConnect.marshall("DstNodeID", DstNodeID);
            this.fConnect.marshall("CopyOption", CopyOption);
            this.fConnect.marshall("NewName", NewName);
            this.fConnect.execute(this.fConnect);
            objInfo.setValue(this.fConnect.unMarshall("objInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Identical to CopyObject in arguments and outputs; only the call name given to initCall
        /// differs.
        /// </summary>
        public virtual int CopyObjectEx(int VolumeID, int NodeID, int DstVolumeID, int DstNodeID, int CopyOption, string NewName, LLValue objInfo)
        {
            this.fConnect.initCall("CopyObjectEx");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("DstVolumeID", DstVolumeID);
            this.fConnect.marshall("DstNodeID", DstNodeID);
            this.fConnect.marshall("CopyOption", CopyOption);
            this.fConnect.marshall("NewName", NewName);
            this.fConnect.execute(this.fConnect);
            objInfo.setValue(this.fConnect.unMarshall("objInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Defines an attribute. AttrType takes the ATTR_DATATYPE_ codes and DispType one of the
        /// ATTR_DISPTYPE_ strings; DefVal and ValidVals are passed as LLValue structures. There is
        /// no output object.
        /// </summary>
        public virtual int CreateAttribute(string AttrName, int AttrType, int AttrLen, string DispName, string DispType, LLValue DefVal, LLValue ValidVals)
        {
            this.fConnect.initCall("CreateAttribute");
            this.fConnect.marshall();
            this.fConnect.marshall("AttrName", AttrName);
            this.fConnect.marshall("AttrType", AttrType);
            this.fConnect.marshall("AttrLen", AttrLen);
            this.fConnect.marshall("DispName", DispName);
            this.fConnect.marshall("DispType", DispType);
            this.fConnect.marshall("DefVal", DefVal);
            this.fConnect.marshall("ValidVals", ValidVals);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Three strings in, status only out.
        /// </summary>
        public virtual int CreateCategory(string CatName, string DisplayName, string TableName)
        {
            this.fConnect.initCall("CreateCategory");
            this.fConnect.marshall();
            this.fConnect.marshall("CatName", CatName);
            this.fConnect.marshall("DisplayName", DisplayName);
            this.fConnect.marshall("TableName", TableName);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Both catID and catVersion are inputs here, whereas FetchCategoryVersion returns a
        /// catVersion, so a value fetched there can be passed back in through this call.
        /// </summary>
        public virtual int CreateCategoryVersion(LLValue catID, LLValue catVersion)
        {
            this.fConnect.initCall("CreateCategoryVersion");
            this.fConnect.marshall();
            this.fConnect.marshall("catID", catID);
            this.fConnect.marshall("catVersion", catVersion);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Creates under the parent pair given by ParentVolumeID and ParentID, then copies the
        /// result into objInfo.
        /// </summary>
        public virtual int CreateFolder(int ParentVolumeID, int ParentID, string Name, LLValue objInfo)
        {
            this.fConnect.initCall("CreateFolder");
            this.fConnect.marshall();
            this.fConnect.marshall("ParentVolumeID", ParentVolumeID);
            this.fConnect.marshall("ParentID", ParentID);
            this.fConnect.marshall("Name", Name);
            this.fConnect.execute(this.fConnect);
            objInfo.setValue(this.fConnect.unMarshall("objInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The general form of CreateFolder: the caller chooses ObjType and ObjSubType, for example
        /// OBJECTTYPE 0 with one of the SUBTYPE codes such as DOCUMENTSUBTYPE 144.
        /// </summary>
        public virtual int CreateObject(int ParentVolumeID, int ParentID, int ObjType, int ObjSubType, string Name, LLValue objInfo)
        {
            this.fConnect.initCall("CreateObject");
            this.fConnect.marshall();
            this.fConnect.marshall("ParentVolumeID", ParentVolumeID);
            this.fConnect.marshall("ParentID", ParentID);
            this.fConnect.marshall("ObjType", ObjType);
            this.fConnect.marshall("ObjSubType", ObjSubType);
            this.fConnect.marshall("Name", Name);
            this.fConnect.execute(this.fConnect);
            objInfo.setValue(this.fConnect.unMarshall("objInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Same as CreateObject plus a createInfo structure, which is marshalled after Name; the
        /// output still goes into objInfo.
        /// </summary>
        public virtual int CreateObjectEx(int ParentVolumeID, int ParentID, int ObjType, int ObjSubType, string Name, LLValue createInfo, LLValue objInfo)
        {
            this.fConnect.initCall("CreateObjectEx");
            this.fConnect.marshall();
            this.fConnect.marshall("ParentVolumeID", ParentVolumeID);
            this.fConnect.marshall("ParentID", ParentID);
            this.fConnect.marshall("ObjType", ObjType);
            this.fConnect.marshall("ObjSubType", ObjSubType);
            this.fConnect.marshall("Name", Name);
            this.fConnect.marshall("createInfo", createInfo);
            this.fConnect.execute(this.fConnect);
            objInfo.setValue(this.fConnect.unMarshall("objInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Takes the target pair (VolumeID, NodeID), the parent pair it goes under, a Name and
        /// RefOption; the result is written into refInfo.
        /// </summary>
        public virtual int CreateReference(int VolumeID, int NodeID, int ParentVolumeID, int ParentID, string Name, int RefOption, LLValue refInfo)
        {
            this.fConnect.initCall("CreateReference");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("ParentVolumeID", ParentVolumeID);
            this.fConnect.marshall("ParentID", ParentID);
            this.fConnect.marshall("Name", Name);
            this.fConnect.marshall("RefOption", RefOption);
            this.fConnect.execute(this.fConnect);
            refInfo.setValue(this.fConnect.unMarshall("refInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Extends CreateReference with a context LLValue, marshalled last, just before execute.
        /// </summary>
        public virtual int CreateReferenceEx(int VolumeID, int NodeID, int ParentVolumeID, int ParentID, string Name, int RefOption, LLValue context, LLValue refInfo)
        {
            this.fConnect.initCall("CreateReferenceEx");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("ParentVolumeID", ParentVolumeID);
            this.fConnect.marshall("ParentID", ParentID);
            this.fConnect.marshall("Name", Name);
            this.fConnect.marshall("RefOption", RefOption);
            this.fConnect.marshall("context", context);
            this.fConnect.execute(this.fConnect);
            refInfo.setValue(this.fConnect.unMarshall("refInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends RelType, RelName, RelNum and RelOption for the given node; relInfo receives the
        /// result.
        /// </summary>
        public virtual int CreateReleaseRevision(int VolumeID, int NodeID, int RelType, string RelName, int RelNum, int RelOption, LLValue relInfo)
        {
            this.fConnect.initCall("CreateReleaseRevision");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("RelType", RelType);
            this.fConnect.marshall("RelName", RelName);
            this.fConnect.marshall("RelNum", RelNum);
            this.fConnect.marshall("RelOption", RelOption);
            this.fConnect.execute(this.fConnect);
            relInfo.setValue(this.fConnect.unMarshall("relInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Attaches a file as a named rendition of one version, identified by VolumeID, NodeID and
        /// VersionID. The file is staged last under "FilePath", and RenditionInfo is filled
        /// afterwards.
        /// </summary>
        public virtual int CreateRendition(int VolumeID, int NodeID, int VersionID, string RenditionName, string FilePath, LLValue RenditionInfo)
        {
            this.fConnect.initCall("CreateRendition");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.marshall("RenditionName", RenditionName);
            this.fConnect.fileutils().marshallFileIn("FilePath", FilePath);
            this.fConnect.execute(this.fConnect);
            RenditionInfo.setValue(this.fConnect.unMarshall("RenditionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Stream overload of CreateRendition; inStream, size and fileInfo go to the file helper in
        /// place of reading a local path.
        /// </summary>
        public virtual int CreateRendition(int VolumeID, int NodeID, int VersionID, string RenditionName, string FilePath, BinaryReader inStream, long size, LLValue fileInfo, LLValue RenditionInfo)
        {
            this.fConnect.initCall("CreateRendition");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.marshall("RenditionName", RenditionName);
            this.fConnect.fileutils().marshallFileIn("FilePath", FilePath, inStream, size, fileInfo);
            this.fConnect.execute(this.fConnect);
            RenditionInfo.setValue(this.fConnect.unMarshall("RenditionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Adds a new version from a local file under the key "FilePath"; versionInfo receives the
        /// result.
        /// </summary>
        public virtual int CreateVersion(int VolumeID, int NodeID, string FilePath, LLValue versionInfo)
        {
            this.fConnect.initCall("CreateVersion");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.fileutils().marshallFileIn("FilePath", FilePath);
            this.fConnect.execute(this.fConnect);
            versionInfo.setValue(this.fConnect.unMarshall("versionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Stream overload of CreateVersion with the same output.
        /// </summary>
        public virtual int CreateVersion(int VolumeID, int NodeID, string FilePath, BinaryReader inStream, long size, LLValue fileInfo, LLValue versionInfo)
        {
            this.fConnect.initCall("CreateVersion");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.fileutils().marshallFileIn("FilePath", FilePath, inStream, size, fileInfo);
            this.fConnect.execute(this.fConnect);
            versionInfo.setValue(this.fConnect.unMarshall("versionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Differs from CreateVersion in three ways: it sends a createInfo structure, it uses
        /// lower-case argument names ("volumeID", "objectID", "filePath"), and the file key is
        /// "filePath" rather than "FilePath". The key names must stay exactly as written to match
        /// this call.
        /// </summary>
        public virtual int CreateVersionEx(int volumeID, int objectID, LLValue createInfo, string filePath, LLValue versionInfo)
        {
            this.fConnect.initCall("CreateVersionEx");
            this.fConnect.marshall();
            this.fConnect.marshall("volumeID", volumeID);
            this.fConnect.marshall("objectID", objectID);
            this.fConnect.marshall("createInfo", createInfo);
            this.fConnect.fileutils().marshallFileIn("filePath", filePath);
            this.fConnect.execute(this.fConnect);
            versionInfo.setValue(this.fConnect.unMarshall("versionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Stream overload of CreateVersionEx; it keeps the lower-case "filePath" key.
        /// </summary>
        public virtual int CreateVersionEx(int volumeID, int objectID, LLValue createInfo, string filePath, BinaryReader inStream, long size, LLValue fileInfo, LLValue versionInfo)
        {
            this.fConnect.initCall("CreateVersionEx");
            this.fConnect.marshall();
            this.fConnect.marshall("volumeID", volumeID);
            this.fConnect.marshall("objectID", objectID);
            this.fConnect.marshall("createInfo", createInfo);
            this.fConnect.fileutils().marshallFileIn("filePath", filePath, inStream, size, fileInfo);
            this.fConnect.execute(this.fConnect);
            versionInfo.setValue(this.fConnect.unMarshall("versionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Two strings in, status only out.
        /// </summary>
        public virtual int DeleteAttFromCat(string CatName, string AttrName)
        {
            this.fConnect.initCall("DeleteAttFromCat");
            this.fConnect.marshall();
            this.fConnect.marshall("CatName", CatName);
            this.fConnect.marshall("AttrName", AttrName);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Only the attribute name is sent.
        /// </summary>
        public virtual int DeleteAttribute(string AttrName)
        {
            this.fConnect.initCall("DeleteAttribute");
            this.fConnect.marshall();
            this.fConnect.marshall("AttrName", AttrName);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Only the category name is sent.
        /// </summary>
        public virtual int DeleteCategory(string CatName)
        {
            this.fConnect.initCall("DeleteCategory");
            this.fConnect.marshall();
            this.fConnect.marshall("CatName", CatName);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Takes just the volume/node pair; success or failure shows only in the returned status.
        /// </summary>
        public virtual int DeleteObject(int VolumeID, int NodeID)
        {
            this.fConnect.initCall("DeleteObject");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Identifies the object and the category by LLValue rather than by int, the same style
        /// used by the other category-version calls.
        /// </summary>
        public virtual int DeleteObjectCategory(LLValue objID, LLValue catID)
        {
            this.fConnect.initCall("DeleteObjectCategory");
            this.fConnect.marshall();
            this.fConnect.marshall("objID", objID);
            this.fConnect.marshall("catID", catID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Addresses a rendition by version plus name, the same four values used to create or fetch
        /// it.
        /// </summary>
        public virtual int DeleteRendition(int VolumeID, int NodeID, int VersionID, string RenditionName)
        {
            this.fConnect.initCall("DeleteRendition");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.marshall("RenditionName", RenditionName);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Addresses one version by VolumeID, NodeID and VersionID.
        /// </summary>
        public virtual int DeleteVersion(int VolumeID, int NodeID, int VersionID)
        {
            this.fConnect.initCall("DeleteVersion");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// catID is the only input; catVersion is an output here and is overwritten by setValue.
        /// </summary>
        public virtual int FetchCategoryVersion(LLValue catID, LLValue catVersion)
        {
            this.fConnect.initCall("FetchCategoryVersion");
            this.fConnect.marshall();
            this.fConnect.marshall("catID", catID);
            this.fConnect.execute(this.fConnect);
            catVersion.setValue(this.fConnect.unMarshall("catVersion"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Like FetchCategoryVersion but with an options structure, and the result is written into
        /// categoryInfo.
        /// </summary>
        public virtual int FetchCategoryVersionXML(LLValue catID, LLValue options, LLValue categoryInfo)
        {
            this.fConnect.initCall("FetchCategoryVersionXML");
            this.fConnect.marshall();
            this.fConnect.marshall("catID", catID);
            this.fConnect.marshall("options", options);
            this.fConnect.execute(this.fConnect);
            categoryInfo.setValue(this.fConnect.unMarshall("categoryInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// A download: marshallFileOut under "FilePath" names where the result is written. Nothing
        /// is unmarshalled into an LLValue, so the status is the only data returned to the caller.
        /// </summary>
        public virtual int FetchRendition(int VolumeID, int NodeID, int VersionID, string RenditionName, string FilePath)
        {
            this.fConnect.initCall("FetchRendition");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.marshall("RenditionName", RenditionName);
            this.fConnect.fileutils().marshallFileOut("FilePath", FilePath);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Stream overload of FetchRendition; the output goes into outputStream under the same
        /// "FilePath" key.
        /// </summary>
        public virtual int FetchRendition(int VolumeID, int NodeID, int VersionID, string RenditionName, BinaryWriter outputStream)
        {
            this.fConnect.initCall("FetchRendition");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.marshall("RenditionName", RenditionName);
            this.fConnect.fileutils().marshallFileOut("FilePath", outputStream);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Writes one version to the local FilePath; as with FetchRendition, only the status comes
        /// back.
        /// </summary>
        public virtual int FetchVersion(int VolumeID, int NodeID, int VersionID, string FilePath)
        {
            this.fConnect.initCall("FetchVersion");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.fileutils().marshallFileOut("FilePath", FilePath);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Stream overload of FetchVersion, writing into outputStream.
        /// </summary>
        public virtual int FetchVersion(int VolumeID, int NodeID, int VersionID, BinaryWriter outputStream)
        {
            this.fConnect.initCall("FetchVersion");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.fileutils().marshallFileOut("FilePath", outputStream);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Counts by one volume/node pair and writes the count into nObjects, which is an LLValue
        /// rather than an int return.
        /// </summary>
        public virtual int GetNumberOfObjects(int VolumeID, int NodeID, LLValue nObjects)
        {
            this.fConnect.initCall("GetNumberOfObjects");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            nObjects.setValue(this.fConnect.unMarshall("nObjects"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Same shape as GetNumberOfObjects, with RefOption added as a filter; the count goes into
        /// nReferences.
        /// </summary>
        public virtual int GetNumberOfReferences(int VolumeID, int NodeID, int RefOption, LLValue nReferences)
        {
            this.fConnect.initCall("GetNumberOfReferences");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("RefOption", RefOption);
            this.fConnect.execute(this.fConnect);
            nReferences.setValue(this.fConnect.unMarshall("nReferences"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends RelOption, which can take the LISTRELEASES, LISTREVISIONS or
        /// LISTRELEASESORREVISIONS values 0 to 2; the count goes into nReleases.
        /// </summary>
        public virtual int GetNumberOfReleasesRevisions(int VolumeID, int NodeID, int RelOption, LLValue nReleases)
        {
            this.fConnect.initCall("GetNumberOfReleasesRevisions");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("RelOption", RelOption);
            this.fConnect.execute(this.fConnect);
            nReleases.setValue(this.fConnect.unMarshall("nReleases"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The count is per version, so VersionID is needed along with the node.
        /// </summary>
        public virtual int GetNumberOfRenditions(int VolumeID, int NodeID, int VersionID, LLValue nRenditions)
        {
            this.fConnect.initCall("GetNumberOfRenditions");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.execute(this.fConnect);
            nRenditions.setValue(this.fConnect.unMarshall("nRenditions"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Reads by volume/node pair into attributes; compare GetObjectAttributesEx, which
        /// addresses by LLValue IDs and a category.
        /// </summary>
        public virtual int GetObjectAttributes(int VolumeID, int NodeID, LLValue attributes)
        {
            this.fConnect.initCall("GetObjectAttributes");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            attributes.setValue(this.fConnect.unMarshall("attributes"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The third argument is an output: catVersion is overwritten with the result. This is the
        /// reverse direction from SetObjectAttributesEx, which sends catVersion.
        /// </summary>
        public virtual int GetObjectAttributesEx(LLValue objID, LLValue catID, LLValue catVersion)
        {
            this.fConnect.initCall("GetObjectAttributesEx");
            this.fConnect.marshall();
            this.fConnect.marshall("objID", objID);
            this.fConnect.marshall("catID", catID);
            this.fConnect.execute(this.fConnect);
            catVersion.setValue(this.fConnect.unMarshall("catVersion"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Adds options to the GetObjectAttributesEx inputs, and writes its result into
        /// categoryInfo.
        /// </summary>
        public virtual int GetObjectAttributesXML(LLValue objID, LLValue catID, LLValue options, LLValue categoryInfo)
        {
            this.fConnect.initCall("GetObjectAttributesXML");
            this.fConnect.marshall();
            this.fConnect.marshall("objID", objID);
            this.fConnect.marshall("catID", catID);
            this.fConnect.marshall("options", options);
            this.fConnect.execute(this.fConnect);
            categoryInfo.setValue(this.fConnect.unMarshall("categoryInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Lookup in the opposite direction from GetObjectNickname: the nickname string goes in and
        /// the NodeID LLValue receives the result.
        /// </summary>
        public virtual int GetObjectIDByNickname(string Nickname, LLValue NodeID)
        {
            this.fConnect.initCall("GetObjectIDByNickname");
            this.fConnect.marshall();
            this.fConnect.marshall("Nickname", Nickname);
            this.fConnect.execute(this.fConnect);
            NodeID.setValue(this.fConnect.unMarshall("NodeID"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Reads one node's information into objInfo; UpdateObjectInfo sends an ObjInfo the other
        /// way.
        /// </summary>
        public virtual int GetObjectInfo(int VolumeID, int NodeID, LLValue objInfo)
        {
            this.fConnect.initCall("GetObjectInfo");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            objInfo.setValue(this.fConnect.unMarshall("objInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The result goes into nicknameInfo; RemoveObjectNickname and UpdateObjectNickname use the
        /// same volume/node addressing.
        /// </summary>
        public virtual int GetObjectNickname(int VolumeID, int NodeID, LLValue nicknameInfo)
        {
            this.fConnect.initCall("GetObjectNickname");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            nicknameInfo.setValue(this.fConnect.unMarshall("nicknameInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Reads the node's rights into rights; SetObjectRight changes one right at a time.
        /// </summary>
        public virtual int GetObjectRights(int VolumeID, int NodeID, LLValue rights)
        {
            this.fConnect.initCall("GetObjectRights");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            rights.setValue(this.fConnect.unMarshall("rights"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Only catID is sent, and the count is written into nReferences.
        /// </summary>
        public virtual int GetOutdatedCategoryReferences(LLValue catID, LLValue nReferences)
        {
            this.fConnect.initCall("GetOutdatedCategoryReferences");
            this.fConnect.marshall();
            this.fConnect.marshall("catID", catID);
            this.fConnect.execute(this.fConnect);
            nReferences.setValue(this.fConnect.unMarshall("nReferences"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; the result is written into serverDateTime.
        /// </summary>
        public virtual int GetServerDateTime(LLValue serverDateTime)
        {
            this.fConnect.initCall("GetServerDateTime");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            serverDateTime.setValue(this.fConnect.unMarshall("serverDateTime"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; the result is written into serverInfo.
        /// </summary>
        public virtual int GetServerInfo(LLValue serverInfo)
        {
            this.fConnect.initCall("GetServerInfo");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            serverInfo.setValue(this.fConnect.unMarshall("serverInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// nodeInfo is sent as an input along with the pair, and only name is written back.
        /// </summary>
        public virtual int GetUniqueObject(int VolumeID, int NodeID, LLValue nodeInfo, LLValue name)
        {
            this.fConnect.initCall("GetUniqueObject");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("nodeInfo", nodeInfo);
            this.fConnect.execute(this.fConnect);
            name.setValue(this.fConnect.unMarshall("name"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Reads into address; SetURLAddress sends an address string the other way.
        /// </summary>
        public virtual int GetURLAddress(int VolumeID, int NodeID, LLValue address)
        {
            this.fConnect.initCall("GetURLAddress");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            address.setValue(this.fConnect.unMarshall("address"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Reads one version into VersionInfo; UpdateVersionInfo uses the same three-part address
        /// to write it back.
        /// </summary>
        public virtual int GetVersionInfo(int VolumeID, int NodeID, int VersionID, LLValue VersionInfo)
        {
            this.fConnect.initCall("GetVersionInfo");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.execute(this.fConnect);
            VersionInfo.setValue(this.fConnect.unMarshall("VersionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The category is chosen by name; the result goes into attributes.
        /// </summary>
        public virtual int ListAttributes(string CatName, LLValue attributes)
        {
            this.fConnect.initCall("ListAttributes");
            this.fConnect.marshall();
            this.fConnect.marshall("CatName", CatName);
            this.fConnect.execute(this.fConnect);
            attributes.setValue(this.fConnect.unMarshall("attributes"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; the result is written into categories.
        /// </summary>
        public virtual int ListCategories(LLValue categories)
        {
            this.fConnect.initCall("ListCategories");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            categories.setValue(this.fConnect.unMarshall("categories"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; the result is written into dateFormats.
        /// </summary>
        public virtual int ListDateFormats(LLValue dateFormats)
        {
            this.fConnect.initCall("ListDateFormats");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            dateFormats.setValue(this.fConnect.unMarshall("dateFormats"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends a Query string with its Args, a tableName, columnNames, a Permissions mask and
        /// permFirst, in that order. Permissions can be a PERM_ mask such as PERM_READ 36995. The
        /// result is written into outputQuery.
        /// </summary>
        public virtual int ListNodes(string Query, LLValue Args, string tableName, LLValue columnNames, int Permissions, int permFirst, LLValue outputQuery)
        {
            this.fConnect.initCall("ListNodes");
            this.fConnect.marshall();
            this.fConnect.marshall("Query", Query);
            this.fConnect.marshall("Args", Args);
            this.fConnect.marshall("tableName", tableName);
            this.fConnect.marshall("columnNames", columnNames);
            this.fConnect.marshall("Permissions", Permissions);
            this.fConnect.marshall("permFirst", permFirst);
            this.fConnect.execute(this.fConnect);
            outputQuery.setValue(this.fConnect.unMarshall("outputQuery"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The audit entries for the node are written into audits.
        /// </summary>
        public virtual int ListObjectAudit(int VolumeID, int NodeID, LLValue audits)
        {
            this.fConnect.initCall("ListObjectAudit");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            audits.setValue(this.fConnect.unMarshall("audits"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Only objID is sent; catIDList receives the result, in the same form that
        /// SetObjectCategoryInheritance takes as input.
        /// </summary>
        public virtual int ListObjectCategoryIDs(LLValue objID, LLValue catIDList)
        {
            this.fConnect.initCall("ListObjectCategoryIDs");
            this.fConnect.marshall();
            this.fConnect.marshall("objID", objID);
            this.fConnect.execute(this.fConnect);
            catIDList.setValue(this.fConnect.unMarshall("catIDList"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Lists under one volume/node pair with a ViewName, a QueryStr and a Permissions mask; the
        /// result is written into children.
        /// </summary>
        public virtual int ListObjects(int VolumeID, int NodeID, string ViewName, string QueryStr, int Permissions, LLValue children)
        {
            this.fConnect.initCall("ListObjects");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("ViewName", ViewName);
            this.fConnect.marshall("QueryStr", QueryStr);
            this.fConnect.marshall("Permissions", Permissions);
            this.fConnect.execute(this.fConnect);
            children.setValue(this.fConnect.unMarshall("children"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Combines RefOption with a Permissions mask; the list goes into references, while
        /// GetNumberOfReferences returns only the count.
        /// </summary>
        public virtual int ListReferences(int VolumeID, int NodeID, int RefOption, int Permissions, LLValue references)
        {
            this.fConnect.initCall("ListReferences");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("RefOption", RefOption);
            this.fConnect.marshall("Permissions", Permissions);
            this.fConnect.execute(this.fConnect);
            references.setValue(this.fConnect.unMarshall("references"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The list counterpart of GetNumberOfReleasesRevisions, with the same RelOption input.
        /// </summary>
        public virtual int ListReleasesRevisions(int VolumeID, int NodeID, int RelOption, LLValue releases)
        {
            this.fConnect.initCall("ListReleasesRevisions");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("RelOption", RelOption);
            this.fConnect.execute(this.fConnect);
            releases.setValue(this.fConnect.unMarshall("releases"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Lists the renditions of one version into renditions.
        /// </summary>
        public virtual int ListRenditions(int VolumeID, int NodeID, int VersionID, LLValue renditions)
        {
            this.fConnect.initCall("ListRenditions");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.execute(this.fConnect);
            renditions.setValue(this.fConnect.unMarshall("renditions"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// No inputs; the result is written into sysInfo.
        /// </summary>
        public virtual int ListSystemVolume(LLValue sysInfo)
        {
            this.fConnect.initCall("ListSystemVolume");
            this.fConnect.marshall();
            this.fConnect.execute(this.fConnect);
            sysInfo.setValue(this.fConnect.unMarshall("sysInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Lists by volume/node pair into versions.
        /// </summary>
        public virtual int ListVersions(int VolumeID, int NodeID, LLValue versions)
        {
            this.fConnect.initCall("ListVersions");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            versions.setValue(this.fConnect.unMarshall("versions"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Addresses a single version; UnlockVersion takes the same three values.
        /// </summary>
        public virtual int LockVersion(int VolumeID, int NodeID, int VersionID)
        {
            this.fConnect.initCall("LockVersion");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends the source pair and then the destination pair; there is no output object.
        /// </summary>
        public virtual int MoveObject(int VolumeID, int NodeID, int DstVolumeID, int DstNodeID)
        {
            this.fConnect.initCall("MoveObject");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("DstVolumeID", DstVolumeID);
            this.fConnect.marshall("DstNodeID", DstNodeID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Identical to MoveObject apart from the call name given to initCall.
        /// </summary>
        public virtual int MoveObjectEx(int VolumeID, int NodeID, int DstVolumeID, int DstNodeID)
        {
            this.fConnect.initCall("MoveObjectEx");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("DstVolumeID", DstVolumeID);
            this.fConnect.marshall("DstNodeID", DstNodeID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Uses lower-case argument names like CreateVersionEx; promoteInfo is sent, and
        /// versionInfo is overwritten with the result.
        /// </summary>
        public virtual int PromoteVersionToMajor(int volumeID, int objectID, int versionNum, LLValue promoteInfo, LLValue versionInfo)
        {
            this.fConnect.initCall("PromoteVersionToMajor");
            this.fConnect.marshall();
            this.fConnect.marshall("volumeID", volumeID);
            this.fConnect.marshall("objectID", objectID);
            this.fConnect.marshall("versionNum", versionNum);
            this.fConnect.marshall("promoteInfo", promoteInfo);
            this.fConnect.execute(this.fConnect);
            versionInfo.setValue(this.fConnect.unMarshall("versionInfo"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// NToKeep is sent as given; this wrapper applies no range check, so zero or negative
        /// values reach the call unchanged.
        /// </summary>
        public virtual int PurgeVersions(int VolumeID, int NodeID, int NToKeep)
        {
            this.fConnect.initCall("PurgeVersions");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("NToKeep", NToKeep);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Takes only the pair; status only.
        /// </summary>
        public virtual int RemoveObjectNickname(int VolumeID, int NodeID)
        {
            this.fConnect.initCall("RemoveObjectNickname");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Like ArrangeObjects, with an extra Position integer.
        /// </summary>
        public virtual int ReorderObject(int DocumentVolumeID, int DocumentID, int Position)
        {
            this.fConnect.initCall("ReorderObject");
            this.fConnect.marshall();
            this.fConnect.marshall("DocumentVolumeID", DocumentVolumeID);
            this.fConnect.marshall("DocumentID", DocumentID);
            this.fConnect.marshall("Position", Position);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// ReservedBy is the third input; UnreserveObject takes just the pair.
        /// </summary>
        public virtual int ReserveObject(int VolumeID, int NodeID, int ReservedBy)
        {
            this.fConnect.initCall("ReserveObject");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("ReservedBy", ReservedBy);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends volumeID, nodeID and an inputs structure; the result is written into reportData.
        /// </summary>
        public virtual int RunReport(int volumeID, int nodeID, LLValue inputs, LLValue reportData)
        {
            this.fConnect.initCall("RunReport");
            this.fConnect.marshall();
            this.fConnect.marshall("volumeID", volumeID);
            this.fConnect.marshall("nodeID", nodeID);
            this.fConnect.marshall("inputs", inputs);
            this.fConnect.execute(this.fConnect);
            reportData.setValue(this.fConnect.unMarshall("reportData"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// A single SetOrUnset integer selects the action, so setting and unsetting share one call.
        /// </summary>
        public virtual int SetMasterDocument(int DocumentVolumeID, int DocumentID, int SetOrUnset)
        {
            this.fConnect.initCall("SetMasterDocument");
            this.fConnect.marshall();
            this.fConnect.marshall("DocumentVolumeID", DocumentVolumeID);
            this.fConnect.marshall("DocumentID", DocumentID);
            this.fConnect.marshall("SetOrUnset", SetOrUnset);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The Attributes structure is sent as an input; compare GetObjectAttributes, which fills a
        /// structure of the same role.
        /// </summary>
        public virtual int SetObjectAttributes(int VolumeID, int NodeID, LLValue Attributes)
        {
            this.fConnect.initCall("SetObjectAttributes");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("Attributes", Attributes);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// catVersion is an input here, so a value filled by GetObjectAttributesEx can be edited
        /// and sent back through this call.
        /// </summary>
        public virtual int SetObjectAttributesEx(LLValue objID, LLValue catVersion)
        {
            this.fConnect.initCall("SetObjectAttributesEx");
            this.fConnect.marshall();
            this.fConnect.marshall("objID", objID);
            this.fConnect.marshall("catVersion", catVersion);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends category data as an XML string (catXML) rather than as an LLValue, along with
        /// options.
        /// </summary>
        public virtual int SetObjectAttributesXML(LLValue objID, string catXML, LLValue options)
        {
            this.fConnect.initCall("SetObjectAttributesXML");
            this.fConnect.marshall();
            this.fConnect.marshall("objID", objID);
            this.fConnect.marshall("catXML", catXML);
            this.fConnect.marshall("options", options);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// catIDList is an input here, matching the form that ListObjectCategoryIDs writes.
        /// </summary>
        public virtual int SetObjectCategoryInheritance(LLValue objID, LLValue catIDList)
        {
            this.fConnect.initCall("SetObjectCategoryInheritance");
            this.fConnect.marshall();
            this.fConnect.marshall("objID", objID);
            this.fConnect.marshall("catIDList", catIDList);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Six integers go out in a fixed order: the pair, ChangeType, RightID, Permissions and
        /// SubNodes. RightID can be one of the negative RIGHT_ codes, and Permissions a PERM_ mask
        /// such as PERM_WRITE 258191.
        /// </summary>
        public virtual int SetObjectRight(int VolumeID, int NodeID, int ChangeType, int RightID, int Permissions, int SubNodes)
        {
            this.fConnect.initCall("SetObjectRight");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("ChangeType", ChangeType);
            this.fConnect.marshall("RightID", RightID);
            this.fConnect.marshall("Permissions", Permissions);
            this.fConnect.marshall("SubNodes", SubNodes);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The string counterpart of GetURLAddress.
        /// </summary>
        public virtual int SetURLAddress(int VolumeID, int NodeID, string Address)
        {
            this.fConnect.initCall("SetURLAddress");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("Address", Address);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Same addressing as LockVersion.
        /// </summary>
        public virtual int UnlockVersion(int VolumeID, int NodeID, int VersionID)
        {
            this.fConnect.initCall("UnlockVersion");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Takes only the pair.
        /// </summary>
        public virtual int UnreserveObject(int VolumeID, int NodeID)
        {
            this.fConnect.initCall("UnreserveObject");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The attribute is chosen by name, and AttrInfo carries the new values.
        /// </summary>
        public virtual int UpdateAttributeInfo(string AttrName, LLValue AttrInfo)
        {
            this.fConnect.initCall("UpdateAttributeInfo");
            this.fConnect.marshall();
            this.fConnect.marshall("AttrName", AttrName);
            this.fConnect.marshall("AttrInfo", AttrInfo);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The category is chosen by name, and CatInfo carries the new values.
        /// </summary>
        public virtual int UpdateCategoryInfo(string CatName, LLValue CatInfo)
        {
            this.fConnect.initCall("UpdateCategoryInfo");
            this.fConnect.marshall();
            this.fConnect.marshall("CatName", CatName);
            this.fConnect.marshall("CatInfo", CatInfo);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends the ObjInfo structure after the pair; nothing is read back apart from the status.
        /// </summary>
        public virtual int UpdateObjectInfo(int VolumeID, int NodeID, LLValue ObjInfo)
        {
            this.fConnect.initCall("UpdateObjectInfo");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("ObjInfo", ObjInfo);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends newNickname for the node; status only.
        /// </summary>
        public virtual int UpdateObjectNickname(int VolumeID, int NodeID, string newNickname)
        {
            this.fConnect.initCall("UpdateObjectNickname");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("newNickname", newNickname);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends VersionInfo as an input after the three-part version address.
        /// </summary>
        public virtual int UpdateVersionInfo(int VolumeID, int NodeID, int VersionID, LLValue VersionInfo)
        {
            this.fConnect.initCall("UpdateVersionInfo");
            this.fConnect.marshall();
            this.fConnect.marshall("VolumeID", VolumeID);
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("VersionID", VersionID);
            this.fConnect.marshall("VersionInfo", VersionInfo);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Sends catID and upgradeInfo; the result goes into upgradeOutput.
        /// GetOutdatedCategoryReferences takes the same catID.
        /// </summary>
        public virtual int UpgradeCategoryReferences(LLValue catID, LLValue upgradeInfo, LLValue upgradeOutput)
        {
            this.fConnect.initCall("UpgradeCategoryReferences");
            this.fConnect.marshall();
            this.fConnect.marshall("catID", catID);
            this.fConnect.marshall("upgradeInfo", upgradeInfo);
            this.fConnect.execute(this.fConnect);
            upgradeOutput.setValue(this.fConnect.unMarshall("upgradeOutput"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Every argument here is an input, including catVersion, so nothing is written back into
        /// them.
        /// </summary>
        public virtual int UpgradeObjectCategory(LLValue objID, LLValue catID, LLValue catVersion, LLValue upgradeInfo)
        {
            this.fConnect.initCall("UpgradeObjectCategory");
            this.fConnect.marshall();
            this.fConnect.marshall("objID", objID);
            this.fConnect.marshall("catID", catID);
            this.fConnect.marshall("catVersion", catVersion);
            this.fConnect.marshall("upgradeInfo", upgradeInfo);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The XML-string form of UpgradeObjectCategory: catXML takes the place of the catVersion
        /// structure.
        /// </summary>
        public virtual int UpgradeObjectCategoryXML(LLValue objID, LLValue catID, string catXML, LLValue upgradeInfo)
        {
            this.fConnect.initCall("UpgradeObjectCategoryXML");
            this.fConnect.marshall();
            this.fConnect.marshall("objID", objID);
            this.fConnect.marshall("catID", catID);
            this.fConnect.marshall("catXML", catXML);
            this.fConnect.marshall("upgradeInfo", upgradeInfo);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Only NodeID is sent, with no volume, followed by Options; the output file is staged with
        /// marshallFileOut under "FilePath".
        /// </summary>
        public virtual int XMLExport(int NodeID, LLValue Options, string FilePath)
        {
            this.fConnect.initCall("XMLExport");
            this.fConnect.marshall();
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("Options", Options);
            this.fConnect.fileutils().marshallFileOut("FilePath", FilePath);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Stream overload of XMLExport, writing into outputStream.
        /// </summary>
        public virtual int XMLExport(int NodeID, LLValue Options, BinaryWriter outputStream)
        {
            this.fConnect.initCall("XMLExport");
            this.fConnect.marshall();
            this.fConnect.marshall("NodeID", NodeID);
            this.fConnect.marshall("Options", Options);
            this.fConnect.fileutils().marshallFileOut("FilePath", outputStream);
            this.fConnect.execute(this.fConnect);
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// The parameter is named ParentId, with a lower-case d, and that exact key is sent.
        /// XMLImportConfig comes next, and the file is staged last; Results receives the outcome.
        /// </summary>
        public virtual int XMLImport(int ParentId, LLValue XMLImportConfig, string FilePath, LLValue Results)
        {
            this.fConnect.initCall("XMLImport");
            this.fConnect.marshall();
            this.fConnect.marshall("ParentId", ParentId);
            this.fConnect.marshall("XMLImportConfig", XMLImportConfig);
            this.fConnect.fileutils().marshallFileIn("FilePath", FilePath);
            this.fConnect.execute(this.fConnect);
            Results.setValue(this.fConnect.unMarshall("Results"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }

        /// <summary>
        /// Stream overload of XMLImport; inStream, size and fileInfo go to the file helper, and
        /// Results is filled the same way as in the path overload.
        /// </summary>
        public virtual int XMLImport(int ParentId, LLValue XMLImportConfig, string FilePath, BinaryReader inStream, long size, LLValue fileInfo, LLValue Results)
        {
            this.fConnect.initCall("XMLImport");
            this.fConnect.marshall();
            this.fConnect.marshall("ParentId", ParentId);
            this.fConnect.marshall("XMLImportConfig", XMLImportConfig);
            this.fConnect.fileutils().marshallFileIn("FilePath", FilePath, inStream, size, fileInfo);
            this.fConnect.execute(this.fConnect);
            Results.setValue(this.fConnect.unMarshall("Results"));
            this.fConnect.unMarshall();
            return this.fConnect.getStatus();
        }
    }
}
