using com.alravia.api;

namespace com.alravia.api {
	/// <summary>
	/// <p><b>Description</b></p>
	///		<p><B>The LAPI_USERS class.</B></p>
	/// </summary>
	public class LAPI_USERS {
		
		/// <summary>
		/// This value lies far below every other value in the class, so it cannot clash with any
		/// type, flag or zone number here.
		/// </summary>
		public const int ANY = -999;
		
		/// <summary>
		/// Types 0 to 4 and 6 are the numbers sent as GroupType, ToType, FromType, MemberType and
		/// OfType. No constant here uses 5.
		/// </summary>
		public const int USER = 0;
		
		public const int GROUP = 1;
		
		/// <summary>
		/// This constant is declared out of numeric order; its value is 6, not the 2 that would
		/// follow GROUP.
		/// </summary>
		public const int GROUP_X_DOMAIN = 6;
		
		public const int PROJECT = 2;
		
		public const int FACTORY = 4;
		
		public const int SYSTEM = 3;
		
		/// <summary>
		/// NEXT and PREVIOUS share the values 0 and 1 with USER and GROUP, NAME and FIRSTNAME, and
		/// CONTAINS and STARTSWITH. Only the parameter a value is passed in tells these sets apart.
		/// </summary>
		public const int NEXT = 0;
		
		public const int PREVIOUS = 1;
		
		/// <summary>
		/// Field selectors for a search. They reuse 0 to 3, so they must not be mixed with the
		/// match modes below.
		/// </summary>
		public const int NAME = 0;
		
		public const int FIRSTNAME = 1;
		
		public const int LASTNAME = 2;
		
		public const int MAILADDRESS = 3;
		
		/// <summary>
		/// Match modes, also numbered 0 to 3.
		/// </summary>
		public const int CONTAINS = 0;
		
		public const int STARTSWITH = 1;
		
		public const int ENDSWITH = 2;
		
		public const int SOUNDSLIKE = 3;
		
		/// <summary>
		/// Each privilege is its own bit, so they are combined with bitwise OR. For example,
		/// PRIV_LOGIN | PRIV_UAPI_SESSION | PRIV_UAPI_USERS = 1 + 2 + 32 = 35. A new flag needs an
		/// unused power of two.
		/// </summary>
		public const int PRIV_LOGIN = 1;
		
		public const int PRIV_UAPI_SESSION = 2;
		
		public const int PRIV_DAPI_SESSION = 4;
		
		public const int PRIV_WAPI_SESSION = 8;
		
		public const int PRIV_UAPI_ADMIN = 16;
		
		public const int PRIV_UAPI_USERS = 32;
		
		public const int PRIV_UAPI_GROUPS = 64;
		
		public const int PRIV_PERM_SYSTEM = 128;
		
		public const int PRIV_PERM_BYPASS = 256;
		
		/// <summary>
		/// Declared out of order: 2048 is the highest bit here, while 512 and 1024 follow it.
		/// Ordering by value does not matter for OR-combined flags.
		/// </summary>
		public const int PRIV_PERM_WORLD = 2048;
		
		public const int PRIV_WAPI_BYPASS = 512;
		
		public const int PRIV_UAPI_PROJECTS = 1024;
		
		/// <summary>
		/// Gender values 0 and 1.
		/// </summary>
		public const int GENDER_MALE = 0;
		
		public const int GENDER_FEMALE = 1;
		
		/// <summary>
		/// -1 is the only negative zone value. The zone numbers skip 7 and run without gaps from 8
		/// to 57.
		/// </summary>
		public const int TZ_NONE = -1;
		
		/// <summary>
		/// The US zones take 1 to 6. The offset zones from 8 onward overlap them in meaning but not
		/// in value; for example, TZ_USEASTERN is 4 while TZ_GMT0500EASTERN is 22.
		/// </summary>
		public const int TZ_USPACIFIC = 1;
		
		public const int TZ_USMOUNTAIN = 2;
		
		public const int TZ_USCENTRAL = 3;
		
		public const int TZ_USEASTERN = 4;
		
		public const int TZ_USALASKA = 5;
		
		public const int TZ_USHAWAII = 6;
		
		/// <summary>
		/// From here on, each half-hour step of offset takes the next integer. For example,
		/// GMT-12:00 is 8, GMT-05:00 is 22 and GMT is 32.
		/// </summary>
		public const int TZ_GMT1200DATELINE = 8;
		
		public const int TZ_GMT1130 = 9;
		
		public const int TZ_GMT1100SAMOA = 10;
		
		public const int TZ_GMT1030 = 11;
		
		public const int TZ_GMT1000HAWAIIAN = 12;
		
		public const int TZ_GMT0930 = 13;
		
		public const int TZ_GMT0900ALASKAN = 14;
		
		public const int TZ_GMT0830 = 15;
		
		public const int TZ_GMT0800PACIFIC = 16;
		
		public const int TZ_GMT0730 = 17;
		
		public const int TZ_GMT0700MOUNTAIN = 18;
		
		public const int TZ_GMT0630 = 19;
		
		public const int TZ_GMT0600CENTRAL = 20;
		
		public const int TZ_GMT0530 = 21;
		
		public const int TZ_GMT0500EASTERN = 22;
		
		public const int TZ_GMT0430 = 23;
		
		public const int TZ_GMT0400ATLANTIC = 24;
		
		public const int TZ_GMT0330NEWFOUNDLAND = 25;
		
		public const int TZ_GMT0300BRASILIABUENOSAIRES = 26;
		
		public const int TZ_GMT0230 = 27;
		
		public const int TZ_GMT0200MIDATLANTIC = 28;
		
		public const int TZ_GMT0130 = 29;
		
		public const int TZ_GMT0100AZORES = 30;
		
		public const int TZ_GMT0030 = 31;
		
		/// <summary>
		/// 32 is the zero-offset zone. Values below it are west of GMT and values above it are
		/// east.
		/// </summary>
		public const int TZ_GREENWICHMEANTIME = 32;
		
		public const int TZ_GMTP0030 = 33;
		
		public const int TZ_GMTP0100WESTERNEUROPE = 34;
		
		public const int TZ_GMTP0130 = 35;
		
		public const int TZ_GMTP0200EASTERNEUROPE = 36;
		
		public const int TZ_GMTP0230 = 37;
		
		public const int TZ_GMTP0300RUSSIASAUDIARABIA = 38;
		
		public const int TZ_GMTP0330IRAN = 39;
		
		public const int TZ_GMTP0400ARABIAN = 40;
		
		public const int TZ_GMTP0430 = 41;
		
		public const int TZ_GMTP0500WESTASIA = 42;
		
		public const int TZ_GMTP0530INDIA = 43;
		
		public const int TZ_GMTP0600CENTRALASIA = 44;
		
		public const int TZ_GMTP0630 = 45;
		
		public const int TZ_GMTP0700BANGKOKHANOIJAKARTA = 46;
		
		public const int TZ_GMTP0730 = 47;
		
		/// <summary>
		/// Two zones share the +08:00 offset, as 48 and 49, so the offset alone does not pick a
		/// value.
		/// </summary>
		public const int TZ_GMTP0800CHINASINGAPORETAIWAN = 48;
		
		public const int TZ_GMTP0800AUSTRALIAWT = 49;
		
		public const int TZ_GMTP0830 = 50;
		
		public const int TZ_GMTP0900KOREAJAPAN = 51;
		
		public const int TZ_GMTP0930AUSTRALIACT = 52;
		
		public const int TZ_GMTP1000AUSTRALIAET = 53;
		
		public const int TZ_GMTP1030 = 54;
		
		public const int TZ_GMTP1100CENTRALPACIFIC = 55;
		
		public const int TZ_GMTP1130 = 56;
		
		public const int TZ_GMTP1200FIJINEWZEALAND = 57;
		
		/// <summary>
		/// Password expiry flag: 0 means the password never expires, 1 means it expires.
		/// </summary>
		public const int PASSWORD_NEVEREXPIRES = 0;
		
		public const int PASSWORD_EXPIRES = 1;
		
		public LLConnect fConnect;
		
		/// <summary>
		/// Every method on this class drives this one connection through a full call cycle, so a
		/// call must not start on it while another is still running.
		/// </summary>
		public LAPI_USERS(LLConnect connect) {
			// The connection is stored as given; a null argument only shows up later, as a
			// NullReferenceException on the first call.
			this.fConnect = connect;
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>AddDomainToGroup.</B></p>
		///		<p>This function adds a domain to a group.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The domain name.</p>
		/// </param>
		/// <param name='ToType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='ToName'>
		///		<p>The group name.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_TARGET_TYPE or LL_E_BAD_GROUP_TYPE or LL_E_DOMAIN or LL_E_FULL or LL_E_UNKNOWN_TARGET or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int AddDomainToGroup(string Name, int ToType, string ToName) {
			// Every method follows the same order: initCall, an empty marshall(), the named
			// arguments, execute, any named unMarshall, a final unMarshall(), then getStatus.
			// Changing that order changes what is sent and read.
			this.fConnect.initCall("AddDomainToGroup");
			// This argument-less marshall runs before the named ones in every method here.
			this.fConnect.marshall();
			// The wire key is the string literal, not the C# parameter name. Renaming a parameter
			// is harmless, but editing the literal changes what the server receives.
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("ToType", ToType);
			this.fConnect.marshall("ToName", ToName);
			// The connection is passed to its own execute method; every method here does the same.
			this.fConnect.execute(this.fConnect);
			// This method reads no named output, so the status is the only result.
			this.fConnect.unMarshall();
			// Failures come back as this status code rather than as an exception. Callers must
			// check it against LL_SUCCESS.
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>AddGroupToGroup.</B></p>
		///		<p>This function adds a group to a group.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='ToType'>
		///		<p>The group type of the group to which the group is added.</p>
		/// </param>
		/// <param name='ToName'>
		///		<p>The group name of the group to which the group is added.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_UNKNOWN_TARGET or LL_E_BAD_TARGET_TYPE or LL_E_LOOPDETECTED or LL_E_REFERENCED or LL_E_FULL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int AddGroupToGroup(int GroupType, string Name, int ToType, string ToName) {
			// GroupType and Name identify the member group; ToType and ToName identify the group
			// that receives it.
			this.fConnect.initCall("AddGroupToGroup");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("ToType", ToType);
			this.fConnect.marshall("ToName", ToName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>AddGroupToGroupEx.</B></p>
		///		<p>This function adds a group to a group with domain support.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <param name='ToType'>
		///		<p>The group type of the group to which the group is added.</p>
		/// </param>
		/// <param name='ToName'>
		///		<p>The group name of the group to which the group is added.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BADGROUPTYPE or LL_E_UNKNOWN_GROUP or LL_DOMAIN_NOT_FOUND or LL_E_UNKNOWN_TARGET or LL_E_BAD_TARGET_TYPE or LL_E_LOOPDETECTED or LL_E_REFERENCED or LL_E_FULL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int AddGroupToGroupEx(int GroupType, string Name, string DomainName, int ToType, string ToName) {
			// DomainName is sent between Name and ToType. It qualifies the member group, not the
			// target.
			this.fConnect.initCall("AddGroupToGroupEx");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.marshall("ToType", ToType);
			this.fConnect.marshall("ToName", ToName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>AddUserToGroup.</B></p>
		///		<p>This function adds a user to a group.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='ToType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='ToName'>
		///		<p>The group name.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_BAD_TARGET_TYPE or LL_E_FULL or LL_E_UNKNOWN_TARGET or LL_E_UNKNOWN_USER or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int AddUserToGroup(string Name, int ToType, string ToName) {
			// This sends no type for the member being added, only the target's ToType.
			this.fConnect.initCall("AddUserToGroup");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("ToType", ToType);
			this.fConnect.marshall("ToName", ToName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>AddUserToGroupEx.</B></p>
		///		<p>This function adds a user to a group with domain support.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the user.</p>
		/// </param>
		/// <param name='ToType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='ToName'>
		///		<p>The group name.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_BAD_TARGET_TYPE or LL_E_FULL or LL_E_UNKNOWN_TARGET or LL_E_UNKNOWN_USER or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int AddUserToGroupEx(string Name, string DomainName, int ToType, string ToName) {
			// DomainName qualifies the user; the target group is still named without a domain.
			this.fConnect.initCall("AddUserToGroupEx");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.marshall("ToType", ToType);
			this.fConnect.marshall("ToName", ToName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>CreateAllDomainsGroup.</B></p>
		///		<p>This function creates an alldomains group.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='id'>
		///		<p>The group ID.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_BAD_GROUP_NAME or LL_E_ACCESS_DENIED or LL_E_GROUP_EXISTS or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int CreateAllDomainsGroup(string Name, LLValue id) {
			// Unlike the other group-creating calls, this one sends no group type, leader or user
			// data.
			this.fConnect.initCall("CreateAllDomainsGroup");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.execute(this.fConnect);
			// The id output is written whatever the status, and before getStatus is read. A null
			// id throws here after the server call has already run, so the group may exist with no
			// id returned.
			id.setValue(this.fConnect.unMarshall("id"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>CreateDomain.</B></p>
		///		<p>This function creates a domain.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The domain name.</p>
		/// </param>
		/// <param name='UserData'>
		///		<p>User defined data.</p>
		/// </param>
		/// <param name='id'>
		///		<p>The domain ID.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_BAD_GROUP_NAME or LL_E_ACCESS_DENIED or LL_E_DOMAIN_EXISTS or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int CreateDomain(string Name, LLValue UserData, LLValue id) {
			// UserData is an LLValue and is passed to marshall as it is.
			this.fConnect.initCall("CreateDomain");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("UserData", UserData);
			this.fConnect.execute(this.fConnect);
			// The same holds here: a null id throws only after the domain call has run.
			id.setValue(this.fConnect.unMarshall("id"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>CreateGroup.</B></p>
		///		<p>This function creates a new group.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='LeaderID'>
		///		<p>The user ID of the group leader.</p>
		/// </param>
		/// <param name='UserData'>
		///		<p>User defined data.</p>
		/// </param>
		/// <param name='id'>
		///		<p>The group ID.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_NAME or LL_E_BAD_GROUP_TYPE or LL_E_FULL or LL_E_GROUP_EXISTS or LL_E_UNKNOWN_USER or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int CreateGroup(int GroupType, string Name, int LeaderID, LLValue UserData, LLValue id) {
			// LeaderID is sent as a plain int.
			this.fConnect.initCall("CreateGroup");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("LeaderID", LeaderID);
			this.fConnect.marshall("UserData", UserData);
			this.fConnect.execute(this.fConnect);
			// id is filled even when the status reports failure, so callers should check the
			// status before using it.
			id.setValue(this.fConnect.unMarshall("id"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>CreateGroupEx.</B></p>
		///		<p>This function creates a new group with domain support.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='LeaderID'>
		///		<p>The user ID of the group leader.</p>
		/// </param>
		/// <param name='UserData'>
		///		<p>User defined data.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the new group.</p>
		/// </param>
		/// <param name='id'>
		///		<p>The group ID.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_NAME or LL_E_BAD_GROUP_TYPE or LL_E_FULL or LL_E_GROUP_EXISTS or LL_E_UNKNOWN_USER or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int CreateGroupEx(int GroupType, string Name, int LeaderID, LLValue UserData, string DomainName, LLValue id) {
			// DomainName is sent last, after UserData. The parameter order differs from the wire
			// order.
			this.fConnect.initCall("CreateGroupEx");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("LeaderID", LeaderID);
			this.fConnect.marshall("UserData", UserData);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			id.setValue(this.fConnect.unMarshall("id"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>CreateUser.</B></p>
		///		<p>This function creates a user.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='Password'>
		///		<p>The user password.</p>
		/// </param>
		/// <param name='Privileges'>
		///		<p>The user privileges.</p>
		/// </param>
		/// <param name='UserData'>
		///		<p>User defined data.</p>
		/// </param>
		/// <param name='GroupType'>
		///		<p>The group type of the group the user is added to.</p>
		/// </param>
		/// <param name='GroupName'>
		///		<p>The group names of the group the user is added to.</p>
		/// </param>
		/// <param name='Attributes'>
		///		<p>Personal data of the user.</p>
		/// </param>
		/// <param name='id'>
		///		<p>The user ID.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_BAD_USER_NAME or LL_E_FULL or LL_E_UNKNOWN_GROUP or LL_E_USER_EXISTS or LL_E_MISSING_FIELD or LL_E_BAD_PRIVILEGES or LL_WARN_BAD_EMAIL_ADDRESS or LL_WARN_CANNOT_SEND_MAIL).</p>
		/// </returns>
		public virtual int CreateUser(string Name, string Password, int Privileges, LLValue UserData, int GroupType, string GroupName, LLValue Attributes, LLValue id) {
			// The password is sent as a plain string argument, the same way as the other fields.
			this.fConnect.initCall("CreateUser");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("Password", Password);
			// Privileges is an OR of the PRIV_ flags above. For example, a user allowed to log in
			// and open a UAPI session gets 1 | 2 = 3.
			this.fConnect.marshall("Privileges", Privileges);
			this.fConnect.marshall("UserData", UserData);
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("GroupName", GroupName);
			this.fConnect.marshall("Attributes", Attributes);
			this.fConnect.execute(this.fConnect);
			// The returned status may be a warning such as LL_WARN_CANNOT_SEND_MAIL, so a
			// non-success status does not by itself mean the user was not created.
			id.setValue(this.fConnect.unMarshall("id"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>CreateUserEx.</B></p>
		///		<p>This function creates a user with domain support.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='Password'>
		///		<p>The user password.</p>
		/// </param>
		/// <param name='Privileges'>
		///		<p>The user privileges.</p>
		/// </param>
		/// <param name='UserData'>
		///		<p>User defined data.</p>
		/// </param>
		/// <param name='GroupType'>
		///		<p>The group type of the group the user is added to.</p>
		/// </param>
		/// <param name='GroupName'>
		///		<p>The group names of the group the user is added to.</p>
		/// </param>
		/// <param name='Attributes'>
		///		<p>Personal data of the user.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the user.</p>
		/// </param>
		/// <param name='id'>
		///		<p>The user ID.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_BAD_USER_NAME or LL_E_FULL or LL_E_UNKNOWN_GROUP or LL_E_USER_EXISTS or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD or LL_E_BAD_PRIVILEGES or LL_WARN_BAD_EMAIL_ADDRESS or LL_WARN_CANNOT_SEND_MAIL).</p>
		/// </returns>
		public virtual int CreateUserEx(string Name, string Password, int Privileges, LLValue UserData, int GroupType, string GroupName, LLValue Attributes, string DomainName, LLValue id) {
			// This matches CreateUser except that DomainName is sent after Attributes.
			this.fConnect.initCall("CreateUserEx");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("Password", Password);
			this.fConnect.marshall("Privileges", Privileges);
			this.fConnect.marshall("UserData", UserData);
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("GroupName", GroupName);
			this.fConnect.marshall("Attributes", Attributes);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			id.setValue(this.fConnect.unMarshall("id"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>DeleteDomainFromGroup.</B></p>
		///		<p>This function removes a domain from a group.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The domain name.</p>
		/// </param>
		/// <param name='FromType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='FromName'>
		///		<p>The group name.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_NOT_IN_CHILD_LIST or LL_E_BAD_TARGET_TYPE or LL_E_UNKNOWN_GROUP or LL_E_UNKNOWN USER or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int DeleteDomainFromGroup(string Name, int FromType, string FromName) {
			// The domain is sent under the key "Name" and the group under "FromType" and
			// "FromName"; this mirrors AddDomainToGroup.
			this.fConnect.initCall("DeleteDomainFromGroup");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("FromType", FromType);
			this.fConnect.marshall("FromName", FromName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>DeleteGroup.</B></p>
		///		<p>This function deletes a group.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_REFERENCED or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int DeleteGroup(int GroupType, string Name) {
			// Only a type and a name identify the group; no ID is used.
			this.fConnect.initCall("DeleteGroup");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>DeleteGroupEx.</B></p>
		///		<p>This function deletes a group with domain support.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_REFERENCED or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int DeleteGroupEx(int GroupType, string Name, string DomainName) {
			// DomainName is sent after the group's name.
			this.fConnect.initCall("DeleteGroupEx");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>DeleteGroupFromGroup.</B></p>
		///		<p>This function removes a group from a group.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='FromType'>
		///		<p>The group type of the group from which is removed the group name.</p>
		/// </param>
		/// <param name='FromName'>
		///		<p>The group name of the group from which is removed the group.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_NOT_IN_CHILD_LIST or LL_E_UNKNOWN_TARGET or LL_E_BAD_TARGET_TYPE or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int DeleteGroupFromGroup(int GroupType, string Name, int FromType, string FromName) {
			// GroupType and Name identify the member being removed; FromType and FromName identify
			// the group it is removed from.
			this.fConnect.initCall("DeleteGroupFromGroup");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("FromType", FromType);
			this.fConnect.marshall("FromName", FromName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>DeleteGroupFromGroupEx.</B></p>
		///		<p>This function removes a group from a group with domain support.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <param name='FromType'>
		///		<p>The group type of the group from which is removed the group name.</p>
		/// </param>
		/// <param name='FromName'>
		///		<p>The group name of the group from which is removed the group.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_NOT_IN_CHILD_LIST or LL_E_UNKNOWN_TARGET or LL_E_BAD_TARGET_TYPE or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int DeleteGroupFromGroupEx(int GroupType, string Name, string DomainName, int FromType, string FromName) {
			// The domain qualifies the member group only.
			this.fConnect.initCall("DeleteGroupFromGroupEx");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.marshall("FromType", FromType);
			this.fConnect.marshall("FromName", FromName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>DeleteUser.</B></p>
		///		<p>This function deletes a user.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_USER or LL_E_REFERENCED or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int DeleteUser(string Name) {
			// Only the name identifies the user.
			this.fConnect.initCall("DeleteUser");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>DeleteUserEx.</B></p>
		///		<p>This function deletes a user with domain support.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the user.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_USER or LL_E_REFERENCED or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int DeleteUserEx(string Name, string DomainName) {
			// The Ex form adds DomainName after Name.
			this.fConnect.initCall("DeleteUserEx");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>DeleteUserFromGroup.</B></p>
		///		<p>This function deletes a user from a group.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='FromType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='FromName'>
		///		<p>The group name.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_NOT_IN_CHILD_LIST or LL_E_BAD_TARGET_TYPE or LL_E_UNKNOWN_GROUP or LL_E_UNKNOWN_USER or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int DeleteUserFromGroup(string Name, int FromType, string FromName) {
			// This mirrors AddUserToGroup, using From keys instead of To keys.
			this.fConnect.initCall("DeleteUserFromGroup");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("FromType", FromType);
			this.fConnect.marshall("FromName", FromName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>DeleteUserFromGroupEx.</B></p>
		///		<p>This function deletes a user from a group with domain support.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the user.</p>
		/// </param>
		/// <param name='FromType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='FromName'>
		///		<p>The group name.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_NOT_IN_CHILD_LIST or LL_E_BAD_TARGET_TYPE or LL_E_UNKNOWN_GROUP or LL_E_UNKNOWN_USER or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int DeleteUserFromGroupEx(string Name, string DomainName, int FromType, string FromName) {
			// DomainName is sent between Name and FromType.
			this.fConnect.initCall("DeleteUserFromGroupEx");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.marshall("FromType", FromType);
			this.fConnect.marshall("FromName", FromName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>EnableDomainAccess.</B></p>
		///		<p>This function enables/disables domain access.</p>
		/// </summary>
		/// <param name='DomainAccess'>
		///		<p>The value for the change.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_SYSTEM_ADMIN or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int EnableDomainAccess(int DomainAccess) {
			// DomainAccess is sent as an int; the code gives no meaning to particular values.
			this.fConnect.initCall("EnableDomainAccess");
			this.fConnect.marshall();
			this.fConnect.marshall("DomainAccess", DomainAccess);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetAllDomainsGroupInfo.</B></p>
		///		<p>This function gets the list of groups that are in the alldomains group.</p>
		/// </summary>
		/// <param name='attributes'>
		///		<p>The table contains the successfully added domains in 'List of Domain Names', error codes (TABLES) in 'List of Error Codes' and the names of unsuccessful domains in 'List of Failed Domain Names'.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_INTERNAL).</p>
		/// </returns>
		public virtual int GetAllDomainsGroupInfo(LLValue attributes) {
			// Beyond the empty marshall, this call sends no arguments.
			this.fConnect.initCall("GetAllDomainsGroupInfo");
			this.fConnect.marshall();
			this.fConnect.execute(this.fConnect);
			// The output key is lower-case "attributes". It must match the server's reply field
			// exactly.
			attributes.setValue(this.fConnect.unMarshall("attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		///  This function returns the session cookie.
		/// <p><b>Description</b></p>
		///		<p><B>GetCookieInfo.</B></p>
		///		<p>This function gets the session cookie.</p>
		/// </summary>
		/// <param name='cookieInfo'>
		///		<p>A string that holds the cookie value.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_INTERNAL).</p>
		/// </returns>
		public virtual int GetCookieInfo(LLValue cookieInfo) {
			// No arguments are sent.
			this.fConnect.initCall("GetCookieInfo");
			this.fConnect.marshall();
			this.fConnect.execute(this.fConnect);
			// The result is stored in the caller's LLValue and is not kept on this object.
			cookieInfo.setValue(this.fConnect.unMarshall("cookieInfo"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetCurrentUserID.</B></p>
		///		<p>This function gets the ID of the current user.</p>
		/// </summary>
		/// <param name='id'>
		///		<p>The user ID.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_INTERNAL or LL_E_BAD_TARGET_TYPE or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int GetCurrentUserID(LLValue id) {
			// No arguments are sent; the connection itself defines who the current user is.
			this.fConnect.initCall("GetCurrentUserID");
			this.fConnect.marshall();
			this.fConnect.execute(this.fConnect);
			id.setValue(this.fConnect.unMarshall("id"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetDomainInfo.</B></p>
		///		<p>This function gets information about a domain.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The domain name.</p>
		/// </param>
		/// <param name='attributes'>
		///		<p>Information about the domain (e.g. the domain name).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_DOAMIN or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int GetDomainInfo(string Name, LLValue attributes) {
			// Only the domain name is sent.
			this.fConnect.initCall("GetDomainInfo");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.execute(this.fConnect);
			attributes.setValue(this.fConnect.unMarshall("attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetGroupInfo.</B></p>
		///		<p>This function gets information about a group.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='attributes'>
		///		<p>Information about the group (e.g. the leader name).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int GetGroupInfo(int GroupType, string Name, LLValue attributes) {
			// Type and name together select the group.
			this.fConnect.initCall("GetGroupInfo");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.execute(this.fConnect);
			attributes.setValue(this.fConnect.unMarshall("attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetGroupInfoEx.</B></p>
		///		<p>This function gets information about a group with domain support.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <param name='attributes'>
		///		<p>Information about the group (e.g. the leader name).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_INTERNAL or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int GetGroupInfoEx(int GroupType, string Name, string DomainName, LLValue attributes) {
			// DomainName is sent after Name.
			this.fConnect.initCall("GetGroupInfoEx");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			attributes.setValue(this.fConnect.unMarshall("attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetSystemDomainName.</B></p>
		///		<p>This function gets the system domain name.</p>
		/// </summary>
		/// <param name='Attributes'>
		///		<p>It holds the name of the system domain.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_INTERNAL).</p>
		/// </returns>
		public virtual int GetSystemDomainName(LLValue Attributes) {
			// Unlike the other readers, this one reads its output under the capitalised key
			// "Attributes".
			this.fConnect.initCall("GetSystemDomainName");
			this.fConnect.marshall();
			this.fConnect.execute(this.fConnect);
			Attributes.setValue(this.fConnect.unMarshall("Attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetUserByID.</B></p>
		///		<p>This function gets information about a user.</p>
		/// </summary>
		/// <param name='ID'>
		///		<p>The user ID.</p>
		/// </param>
		/// <param name='attributes'>
		///		<p>Information about the user (e.g. the user name).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_USER or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int GetUserByID(int ID, LLValue attributes) {
			// The ID is sent under the upper-case key "ID".
			this.fConnect.initCall("GetUserByID");
			this.fConnect.marshall();
			this.fConnect.marshall("ID", ID);
			this.fConnect.execute(this.fConnect);
			attributes.setValue(this.fConnect.unMarshall("attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetUserGroupOrDomainByID.</B></p>
		///		<p>This function gets information about a user, a group or a domain.</p>
		/// </summary>
		/// <param name='ID'>
		///		<p>The ID.</p>
		/// </param>
		/// <param name='attributes'>
		///		<p>Information about the user, the group or the domain (e.g. its name).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_USER or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int GetUserGroupOrDomainByID(int ID, LLValue attributes) {
			// This uses the same request shape as GetUserByID; only the call name differs.
			this.fConnect.initCall("GetUserGroupOrDomainByID");
			this.fConnect.marshall();
			this.fConnect.marshall("ID", ID);
			this.fConnect.execute(this.fConnect);
			attributes.setValue(this.fConnect.unMarshall("attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetUserInfo.</B></p>
		///		<p>This function gets information about a user.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='attributes'>
		///		<p>Information about the user (e.g. the user ID).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_USER or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int GetUserInfo(string Name, LLValue attributes) {
			// The user is looked up by name; GetUserByID does the same by ID.
			this.fConnect.initCall("GetUserInfo");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.execute(this.fConnect);
			attributes.setValue(this.fConnect.unMarshall("attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetUserInfoEx.</B></p>
		///		<p>This function gets information about a user with domain support.</p>
		/// </summary>
		/// <param name='userName'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='domainName'>
		///		<p>The domain name of the user.</p>
		/// </param>
		/// <param name='attributes'>
		///		<p>Information about the user (e.g. the user ID).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_USER or LL_DOMAIN_NOT_FOUND or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int GetUserInfoEx(string userName, string domainName, LLValue attributes) {
			// Only this method sends the lower-case keys "userName" and "domainName". The other
			// methods use "Name" and "DomainName".
			this.fConnect.initCall("GetUserInfoEx");
			this.fConnect.marshall();
			this.fConnect.marshall("userName", userName);
			this.fConnect.marshall("domainName", domainName);
			this.fConnect.execute(this.fConnect);
			attributes.setValue(this.fConnect.unMarshall("attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>GetUserOrGroupByID.</B></p>
		///		<p>This function gets information about a user or a group.</p>
		/// </summary>
		/// <param name='ID'>
		///		<p>The ID.</p>
		/// </param>
		/// <param name='attributes'>
		///		<p>Information about the user or the group (e.g. its name).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_USER or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int GetUserOrGroupByID(int ID, LLValue attributes) {
			// This uses the same request shape as GetUserByID under a different call name.
			this.fConnect.initCall("GetUserOrGroupByID");
			this.fConnect.marshall();
			this.fConnect.marshall("ID", ID);
			this.fConnect.execute(this.fConnect);
			attributes.setValue(this.fConnect.unMarshall("attributes"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListDomains.</B></p>
		///		<p>This function lists the domains.</p>
		/// </summary>
		/// <param name='domainList'>
		///		<p>A table holding the domains along with their atributes.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_INTERNAL).</p>
		/// </returns>
		public virtual int ListDomains(LLValue domainList) {
			// No arguments are sent, and the result arrives under "domainList".
			this.fConnect.initCall("ListDomains");
			this.fConnect.marshall();
			this.fConnect.execute(this.fConnect);
			domainList.setValue(this.fConnect.unMarshall("domainList"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListGroups.</B></p>
		///		<p>This function lists groups.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='table'>
		///		<p>Information about groups (e.g. the group name).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int ListGroups(int GroupType, LLValue table) {
			// Only a group type is sent; the result arrives under "table".
			this.fConnect.initCall("ListGroups");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListGroupsEx.</B></p>
		///		<p>This function lists groups with domain support.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <param name='table'>
		///		<p>Information about groups (e.g. the group name).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_INTERNAL or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int ListGroupsEx(int GroupType, string DomainName, LLValue table) {
			// DomainName narrows the listing to one domain.
			this.fConnect.initCall("ListGroupsEx");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListMembers.</B></p>
		///		<p>This function lists the direct members of a group.</p>
		/// </summary>
		/// <param name='MemberType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='table'>
		///		<p>A list of direct members of the group.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int ListMembers(int MemberType, string Name, LLValue table) {
			// Despite its name, MemberType is sent as the type of the group named by Name.
			this.fConnect.initCall("ListMembers");
			this.fConnect.marshall();
			this.fConnect.marshall("MemberType", MemberType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListMembersEx.</B></p>
		///		<p>This function lists the direct members of a group with domain support.</p>
		/// </summary>
		/// <param name='MemberType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <param name='table'>
		///		<p>A list of direct members of the group.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_INTERNAL or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int ListMembersEx(int MemberType, string Name, string DomainName, LLValue table) {
			// DomainName comes after Name on the wire.
			this.fConnect.initCall("ListMembersEx");
			this.fConnect.marshall();
			this.fConnect.marshall("MemberType", MemberType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListMembership.</B></p>
		///		<p>This function lists the groups the member of the group above is a direct member and lists the groups the members of the group below is a direct member.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type of the groups in the results list</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name</p>
		/// </param>
		/// <param name='OfType'>
		///		<p>The group type of the members of the group</p>
		/// </param>
		/// <param name='table'>
		///		<p>A list of groups the member of the group</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int ListMembership(int GroupType, string Name, int OfType, LLValue table) {
			// Three values are sent in this order: GroupType, Name, OfType.
			this.fConnect.initCall("ListMembership");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("OfType", OfType);
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListMembershipEx.</B></p>
		///		<p>This function lists the groups the member of the group above is a direct member and lists the groups the members of the group below is a direct member with domain support.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type of the groups in the results list</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <param name='OfType'>
		///		<p>The group type of the members of the group</p>
		/// </param>
		/// <param name='table'>
		///		<p>A list of groups the member of the group.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_INTERNAL or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int ListMembershipEx(int GroupType, string Name, string DomainName, int OfType, LLValue table) {
			// DomainName is placed between Name and OfType.
			this.fConnect.initCall("ListMembershipEx");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.marshall("OfType", OfType);
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListRights.</B></p>
		///		<p>This function lists the direct parents of a group.</p>
		/// </summary>
		/// <param name='MemberType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='table'>
		///		<p>A list of direct parents of the group.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int ListRights(int MemberType, string Name, LLValue table) {
			// This uses the same request shape as ListMembers under a different call name.
			this.fConnect.initCall("ListRights");
			this.fConnect.marshall();
			this.fConnect.marshall("MemberType", MemberType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListRightsEx.</B></p>
		///		<p>This function lists the direct parents of a group with domain support.</p>
		/// </summary>
		/// <param name='MemberType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <param name='table'>
		///		<p>A list of direct parents of the group.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_UNKNOWN_GROUP or LL_E_INTERNAL or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int ListRightsEx(int MemberType, string Name, string DomainName, LLValue table) {
			// DomainName is sent after Name.
			this.fConnect.initCall("ListRightsEx");
			this.fConnect.marshall();
			this.fConnect.marshall("MemberType", MemberType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListUserGroup.</B></p>
		///		<p>This function lists users or groups.</p>
		/// </summary>
		/// <param name='RowsRequest'>
		///		<p>The required records count.</p>
		/// </param>
		/// <param name='StartID'>
		///		<p>The first ID required.</p>
		/// </param>
		/// <param name='StartValue'>
		///		<p>The first value in the sorted list required.</p>
		/// </param>
		/// <param name='GroupID'>
		///		<p>The group ID.</p>
		/// </param>
		/// <param name='searchParameters'>
		///		<p>Parameters for searching.</p>
		/// </param>
		/// <param name='searchOut'>
		///		<p>Information about the resulting users or groups</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_INTERNAL).</p>
		/// </returns>
		public virtual int ListUserGroup(int RowsRequest, int StartID, string StartValue, int GroupID, LLValue searchParameters, LLValue searchOut) {
			// RowsRequest, StartID and StartValue let a listing continue from a given position.
			// Searching is controlled by searchParameters.
			this.fConnect.initCall("ListUserGroup");
			this.fConnect.marshall();
			this.fConnect.marshall("RowsRequest", RowsRequest);
			this.fConnect.marshall("StartID", StartID);
			this.fConnect.marshall("StartValue", StartValue);
			this.fConnect.marshall("GroupID", GroupID);
			this.fConnect.marshall("searchParameters", searchParameters);
			this.fConnect.execute(this.fConnect);
			// searchOut is written whatever the status.
			searchOut.setValue(this.fConnect.unMarshall("searchOut"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListUserGroupEx.</B></p>
		///		<p>This function lists users or groups with domain support.</p>
		/// </summary>
		/// <param name='RowsRequest'>
		///		<p>The required records count.</p>
		/// </param>
		/// <param name='StartValue'>
		///		<p>The first value in the sorted list required.</p>
		/// </param>
		/// <param name='GroupID'>
		///		<p>The group ID.</p>
		/// </param>
		/// <param name='searchParameters'>
		///		<p>Parameters for searching.</p>
		/// </param>
		/// <param name='searchOut'>
		///		<p>Information about the resulting users or groups</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_GROUP_TYPE or LL_E_INTERNAL).</p>
		/// </returns>
		public virtual int ListUserGroupEx(int RowsRequest, string StartValue, int GroupID, LLValue searchParameters, LLValue searchOut) {
			// This Ex form sends no StartID, only StartValue.
			this.fConnect.initCall("ListUserGroupEx");
			this.fConnect.marshall();
			this.fConnect.marshall("RowsRequest", RowsRequest);
			this.fConnect.marshall("StartValue", StartValue);
			this.fConnect.marshall("GroupID", GroupID);
			this.fConnect.marshall("searchParameters", searchParameters);
			this.fConnect.execute(this.fConnect);
			searchOut.setValue(this.fConnect.unMarshall("searchOut"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListUsers.</B></p>
		///		<p>This function lists the users.</p>
		/// </summary>
		/// <param name='table'>
		///		<p>A list of users.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_INTERNAL).</p>
		/// </returns>
		public virtual int ListUsers(LLValue table) {
			// No arguments are sent.
			this.fConnect.initCall("ListUsers");
			this.fConnect.marshall();
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>ListUsersEx.</B></p>
		///		<p>This function lists the users with domain support.</p>
		/// </summary>
		/// <param name='DomainName'>
		///		<p>The domain name.</p>
		/// </param>
		/// <param name='table'>
		///		<p>A list of users.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_INTERNAL or LL_DOMAIN_NOT_FOUND).</p>
		/// </returns>
		public virtual int ListUsersEx(string DomainName, LLValue table) {
			// Only DomainName is sent.
			this.fConnect.initCall("ListUsersEx");
			this.fConnect.marshall();
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			table.setValue(this.fConnect.unMarshall("table"));
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>UpdateDomainInfo.</B></p>
		///		<p>This function updates information about a domain.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The domain name.</p>
		/// </param>
		/// <param name='Attributes'>
		///		<p>Information about the domain (e.g. the user data).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_GROUP or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int UpdateDomainInfo(string Name, LLValue Attributes) {
			// Nothing is read back apart from the status.
			this.fConnect.initCall("UpdateDomainInfo");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("Attributes", Attributes);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>UpdateGroupInfo.</B></p>
		///		<p>This function updates information about a group.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='Attributes'>
		///		<p>Information about the group (e.g. the user data).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_GROUP or LL_E_BAD_GROUP_TYPE or LL_E_INTERNAL or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int UpdateGroupInfo(int GroupType, string Name, LLValue Attributes) {
			// Attributes is sent as one LLValue after the group's type and name.
			this.fConnect.initCall("UpdateGroupInfo");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("Attributes", Attributes);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>UpdateGroupInfo2.</B></p>
		///		<p>This function updates information about a group.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <param name='Attributes'>
		///		<p>Information about the group (e.g. the user data).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_GROUP or LL_E_BAD_GROUP_TYPE or LL_E_INTERNAL or LL_DOMAIN_NOT_FOUND or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int UpdateGroupInfo2(int GroupType, string Name, string DomainName, LLValue Attributes) {
			// This is sent under the call name "UpdateGroupInfo2", which differs from
			// UpdateGroupInfoEx2, so the two must not be swapped.
			this.fConnect.initCall("UpdateGroupInfo2");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.marshall("Attributes", Attributes);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>UpdateGroupInfoEx.</B></p>
		///		<p>This function updates information about a group.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='Attributes'>
		///		<p>Information about the group (e.g. the user data).</p>
		/// </param>
		/// <param name='NewUsers'>
		///		<p>The group leader mark (LL_YES if new user becomes group leader).</p>
		/// </param>
		/// <param name='AddUsers'>
		///		<p>The members of the group provided for addition.</p>
		/// </param>
		/// <param name='DelUsers'>
		///		<p>The members of the group provided for deletion.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_USER_LIST or LL_E_UNKNOWN_USER or LL_E_UNKNOWN_GROUP or LL_E_UNKNOWN_TARGET or LL_E_BAD_GROUP_TYPE or LL_E_BAD_TARGET_TYPE or LL_E_INTERNAL or LL_E_LOOPDETECTED or LL_E_REFERENCED or LL_E_FULL or LL_E_FATAL_UPDATE or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int UpdateGroupInfoEx(int GroupType, string Name, LLValue Attributes, LLValue NewUsers, LLValue AddUsers, LLValue DelUsers) {
			// NewUsers, AddUsers and DelUsers are each sent as whole LLValues, in that order,
			// after Attributes.
			this.fConnect.initCall("UpdateGroupInfoEx");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("Attributes", Attributes);
			this.fConnect.marshall("NewUsers", NewUsers);
			this.fConnect.marshall("AddUsers", AddUsers);
			this.fConnect.marshall("DelUsers", DelUsers);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>UpdateGroupInfoEx2.</B></p>
		///		<p>This function updates information about a group with domain support.</p>
		/// </summary>
		/// <param name='GroupType'>
		///		<p>The group type.</p>
		/// </param>
		/// <param name='Name'>
		///		<p>The group name.</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the group.</p>
		/// </param>
		/// <param name='Attributes'>
		///		<p>Information about the group (e.g. the user data).</p>
		/// </param>
		/// <param name='NewUsers'>
		///		<p>The group leader mark (LL_YES if new user becomes group leader).</p>
		/// </param>
		/// <param name='AddUsers'>
		///		<p>The members of the group provided for addition.</p>
		/// </param>
		/// <param name='DelUsers'>
		///		<p>The members of the group provided for deletion.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_BAD_USER_LIST or LL_E_UNKNOWN_USER or LL_E_UNKNOWN_GROUP or LL_E_UNKNOWN_TARGET or LL_E_BAD_GROUP_TYPE or LL_E_BAD_TARGET_TYPE or LL_E_INTERNAL or LL_E_LOOPDETECTED or LL_DOMAIN_NOT_FOUND or LL_E_REFERENCED or LL_E_FULL or LL_E_FATAL_UPDATE or LL_E_MISSING_FIELD).</p>
		/// </returns>
		public virtual int UpdateGroupInfoEx2(int GroupType, string Name, string DomainName, LLValue Attributes, LLValue NewUsers, LLValue AddUsers, LLValue DelUsers) {
			// This matches UpdateGroupInfoEx, with DomainName placed after Name.
			this.fConnect.initCall("UpdateGroupInfoEx2");
			this.fConnect.marshall();
			this.fConnect.marshall("GroupType", GroupType);
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.marshall("Attributes", Attributes);
			this.fConnect.marshall("NewUsers", NewUsers);
			this.fConnect.marshall("AddUsers", AddUsers);
			this.fConnect.marshall("DelUsers", DelUsers);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>UpdateSystemDomainName.</B></p>
		///		<p>This function updates the system domain name.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The new name of the system domain.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ACCESS_DENIED or LL_E_ARGVAL or LL_E_BAD_GROUP_NAME or LL_E_INTERNAL).</p>
		/// </returns>
		public virtual int UpdateSystemDomainName(string Name) {
			// Only the new name is sent.
			this.fConnect.initCall("UpdateSystemDomainName");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>UpdateUserInfo.</B></p>
		///		<p>This function updates information about a user.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='Attributes'>
		///		<p>Information about the user (e.g. the user permissions).</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_USER or LL_E_INTERNAL or LL_E_MISSING_FIELD or LL_E_BAD_PRIVILEGES or LL_WARN_BAD_EMAIL_ADDRESS or LL_WARN_CANNOT_SEND_MAIL).</p>
		/// </returns>
		public virtual int UpdateUserInfo(string Name, LLValue Attributes) {
			// As with user creation, a warning status can come back even when the update itself
			// was applied.
			this.fConnect.initCall("UpdateUserInfo");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("Attributes", Attributes);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
		
		/// <summary>
		/// <p><b>Description</b></p>
		///		<p><B>UpdateUserInfoEx.</B></p>
		///		<p>This function updates information about a user.</p>
		/// </summary>
		/// <param name='Name'>
		///		<p>The user name.</p>
		/// </param>
		/// <param name='Attributes'>
		///		<p>Information about the user (e.g. the user permissions).</p>
		/// </param>
		/// <param name='DomainName'>
		///		<p>The domain name of the user.</p>
		/// </param>
		/// <returns>
		///		<p>Integer as status (LL_SUCCESS or LL_E_ARGVAL or LL_E_ACCESS_DENIED or LL_E_UNKNOWN_USER or LL_DOMAIN_NOT_FOUND or LL_E_INTERNAL or LL_E_MISSING_FIELD or LL_E_BAD_PRIVILEGES or LL_WARN_BAD_EMAIL_ADDRESS or LL_WARN_CANNOT_SEND_MAIL).</p>
		/// </returns>
		public virtual int UpdateUserInfoEx(string Name, LLValue Attributes, string DomainName) {
			// DomainName is the last argument, in the signature and on the wire.
			this.fConnect.initCall("UpdateUserInfoEx");
			this.fConnect.marshall();
			this.fConnect.marshall("Name", Name);
			this.fConnect.marshall("Attributes", Attributes);
			this.fConnect.marshall("DomainName", DomainName);
			this.fConnect.execute(this.fConnect);
			this.fConnect.unMarshall();
			return this.fConnect.getStatus();
		}
	}
}
