/*
 * Wraps each workflow operation of a remote API as one method on a shared LLConnect. Every method
 * runs the same sequence: initCall with the operation name, a bare marshall(), the named inputs,
 * execute, then named outputs copied into caller-supplied LLValue holders with setValue, a bare
 * unMarshall(), and finally getStatus as the return value. Inputs and outputs travel under the
 * same names as the method parameters. The constants collect the numeric codes for list flags,
 * link kinds, work and task statuses, task types and subtypes, permission bits, group expansion
 * and duration units.
 */
namespace com.alravia.api
{
	using System;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	public class LAPI_WORKFLOW
	{
		/// <summary>
		/// Connection used by every call in this class; it is set once in the constructor and not
		/// reassigned anywhere in this class.
		/// </summary>
		[JavaFlags(4)]
		public LLConnect fConnect;
		/// <summary>
		/// Four separate single bits, 2^20 through 2^23, so they can be combined with |; for
		/// example LIST_IFPERFORMER | LIST_IFMANAGED is 5242880.
		/// </summary>
		public const int LIST_IFPERFORMER = 1048576;
		public const int LIST_IFINITIATED = 2097152;
		public const int LIST_IFMANAGED = 4194304;
		public const int LIST_IFPROJECT = 8388608;
		/// <summary>
		/// The standard link is 0 and the other link codes run from 15 to 17; no codes between them
		/// are named here.
		/// </summary>
		public const int TASK_STANDARDLINK = 0;
		public const int TASK_TRUELINK = 15;
		public const int TASK_FALSELINK = 16;
		public const int TASK_LOOPLINK = 17;
		/// <summary>
		/// Work statuses split by sign: the suspended and executing codes are positive, and the
		/// done, stopped and archived codes are negative.
		/// </summary>
		public const int WORK_STATUS_SUSPENDED = 1;
		public const int WORK_STATUS_EXECUTING = 2;
		public const int WORK_STATUS_DONE = -1;
		public const int WORK_STATUS_STOPPED = -2;
		public const int WORK_STATUS_ARCHIVED = -3;
		public const int SUBWORK_STATUS_EXECUTING = 1;
		public const int SUBWORK_STATUS_DONE = -1;
		/// <summary>
		/// Task statuses keep the same split: waiting through executing are 1 to 5, and done
		/// through deleted are -1 to -4.
		/// </summary>
		public const int SUBWORKTASK_STATUS_WAITING = 1;
		public const int SUBWORKTASK_STATUS_READY = 2;
		public const int SUBWORKTASK_STATUS_STARTED = 3;
		public const int SUBWORKTASK_STATUS_SUSPENDED = 4;
		public const int SUBWORKTASK_STATUS_EXECUTING = 5;
		public const int SUBWORKTASK_STATUS_DONE = -1;
		public const int SUBWORKTASK_STATUS_KILLED = -2;
		public const int SUBWORKTASK_STATUS_FINISHED = -3;
		public const int SUBWORKTASK_STATUS_DELETED = -4;
		public const int SUBWORKTASK_TYPE_NORMAL = 1;
		public const int SUBWORKTASK_TYPE_MILESTONE = 2;
		public const int SUBWORKTASK_SUBTYPE_CONDITIONAL = 102;
		public const int SUBWORKTASK_SUBTYPE_INITIATOR = 104;
		public const int SUBWORKTASK_SUBTYPE_MILESTONE = 103;
		public const int SUBWORKTASK_SUBTYPE_SUBMAPTASK = 128;
		public const int SUBWORKTASK_SUBTYPE_USER = 101;
		public const int SUBWORKTASK_SUBTYPE_PROCESS = 111;
		/// <summary>
		/// Work permissions are single bits from 1 to 256, so a set of them fits in one int mask
		/// built with |.
		/// </summary>
		public const int WF_PERM_SEESTATUS = 1;
		public const int WF_PERM_SUSPEND = 2;
		public const int WF_PERM_STOP = 4;
		public const int WF_PERM_DELETE = 8;
		public const int WF_PERM_ARCHIVE = 16;
		public const int WF_PERM_DETAILEDSTATUS = 32;
		public const int WF_PERM_CHANGEROUTE = 64;
		public const int WF_PERM_CHANGEWORK = 128;
		public const int WF_PERM_RESUME = 256;
		/// <summary>
		/// These task permission bits reuse the values 2 to 16 of the work permission bits above,
		/// so a mask value alone does not say which set it belongs to.
		/// </summary>
		public const int WF_PERM_TASK_COMMENTS = 2;
		public const int WF_PERM_TASK_DISPOSITION = 4;
		public const int WF_PERM_TASK_REVIEW = 8;
		public const int WF_PERM_TASK_DELEGATE = 16;
		public const int TASK_GROUP_MEMBERACCEPT = 0;
		public const int TASK_GROUP_EXPANDONELEVEL = 1;
		public const int TASK_GROUP_EXPANDFULL = 2;
		public const int TASK_DURATION_DAYS = 0;
		public const int TASK_DURATION_HOURS = 1;

		/// <summary>
		/// There is no null check: a null connection shows up only when the first operation calls
		/// initCall on it.
		/// </summary>
		public LAPI_WORKFLOW(LLConnect connect)
		{
			fConnect = connect;
		}

		/// <summary>
		/// Sends the three ids that locate a task and returns only the status; nothing is read back
		/// from the reply.
		/// </summary>
		public virtual int AcceptTask(int WorkID, int SubWorkID, int TaskID)
		{
			fConnect.initCall("AcceptTask");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// After execute, the reply field workPackage is stored into the caller's holder before the
		/// closing unMarshall; a null holder would throw only after the server call has already
		/// run.
		/// </summary>
		public virtual int AccessWorkPackage(int WorkID, int SubWorkID, LLValue workPackage)
		{
			fConnect.initCall("AccessWorkPackage");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.execute(fConnect);
			workPackage.setValue(fConnect.unMarshall("workPackage"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// ArchiveWorkflow, DeleteWorkflow, ResumeWorkflow, StopWorkflow and SuspendWorkflow each
		/// send WorkID alone and read no output.
		/// </summary>
		public virtual int ArchiveWorkflow(int WorkID)
		{
			fConnect.initCall("ArchiveWorkflow");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// PerformerInfo is sent as a whole LLValue structure, unlike ReassignTask, which sends a
		/// single integer PerformerID.
		/// </summary>
		public virtual int DelegateTask(int WorkID, int SubWorkID, int TaskID, LLValue PerformerInfo)
		{
			fConnect.initCall("DelegateTask");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.marshall("PerformerInfo", PerformerInfo);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		public virtual int DeleteWorkflow(int WorkID)
		{
			fConnect.initCall("DeleteWorkflow");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// Disposition goes out as a string alongside the three task ids.
		/// </summary>
		public virtual int EndTask(int WorkID, int SubWorkID, int TaskID, string Disposition)
		{
			fConnect.initCall("EndTask");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.marshall("Disposition", Disposition);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// Sends the given map value; nothing is written into Map afterwards.
		/// </summary>
		public virtual int FreeMap(LLValue Map)
		{
			fConnect.initCall("FreeMap");
			fConnect.marshall();
			fConnect.marshall("Map", Map);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		public virtual int ListAuditStatus(int WorkID, int SubWorkID, int TaskID, LLValue auditTrail)
		{
			fConnect.initCall("ListAuditStatus");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.execute(fConnect);
			auditTrail.setValue(fConnect.unMarshall("auditTrail"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// Flags, View and Where are passed through unchanged, and the results arrive in
		/// statusList.
		/// </summary>
		public virtual int ListManagedStatus(int Flags, string View, string Where, LLValue statusList)
		{
			fConnect.initCall("ListManagedStatus");
			fConnect.marshall();
			fConnect.marshall("Flags", Flags);
			fConnect.marshall("View", View);
			fConnect.marshall("Where", Where);
			fConnect.execute(fConnect);
			statusList.setValue(fConnect.unMarshall("statusList"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		public virtual int ListTaskStatus(int WorkID, int SubWorkID, int TaskID, LLValue statusInfo)
		{
			fConnect.initCall("ListTaskStatus");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.execute(fConnect);
			statusInfo.setValue(fConnect.unMarshall("statusInfo"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// StartMember and NumberOfMembers are sent as given, with no range checks here; the reply
		/// fields TotalTasks and Inbox are read in that order, so both holders must be non-null.
		/// </summary>
		public virtual int ListWorkflowInbox(string View, string FilterClause, string SortClause, int StartMember, int NumberOfMembers, LLValue TotalTasks, LLValue Inbox)
		{
			fConnect.initCall("ListWorkflowInbox");
			fConnect.marshall();
			fConnect.marshall("View", View);
			fConnect.marshall("FilterClause", FilterClause);
			fConnect.marshall("SortClause", SortClause);
			fConnect.marshall("StartMember", StartMember);
			fConnect.marshall("NumberOfMembers", NumberOfMembers);
			fConnect.execute(fConnect);
			TotalTasks.setValue(fConnect.unMarshall("TotalTasks"));
			Inbox.setValue(fConnect.unMarshall("Inbox"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// Takes the same inputs and output name as ListTaskStatus; only the operation name given
		/// to initCall differs.
		/// </summary>
		public virtual int ListWorkStatus(int WorkID, int SubWorkID, int TaskID, LLValue statusInfo)
		{
			fConnect.initCall("ListWorkStatus");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.execute(fConnect);
			statusInfo.setValue(fConnect.unMarshall("statusInfo"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// The three ids go out as integers, and the loaded map comes back in the reply field map.
		/// </summary>
		public virtual int LoadMap(int VolumeID, int NodeID, int VersionID, LLValue map)
		{
			fConnect.initCall("LoadMap");
			fConnect.marshall();
			fConnect.marshall("VolumeID", VolumeID);
			fConnect.marshall("NodeID", NodeID);
			fConnect.marshall("VersionID", VersionID);
			fConnect.execute(fConnect);
			map.setValue(fConnect.unMarshall("map"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		public virtual int ReassignTask(int WorkID, int SubWorkID, int TaskID, int PerformerID)
		{
			fConnect.initCall("ReassignTask");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.marshall("PerformerID", PerformerID);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		public virtual int ResumeWorkflow(int WorkID)
		{
			fConnect.initCall("ResumeWorkflow");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// MapDef is sent and the stored result is read into savedMap; MapDef itself is not updated
		/// here.
		/// </summary>
		public virtual int SaveMap(int VolumeID, int NodeID, LLValue MapDef, LLValue savedMap)
		{
			fConnect.initCall("SaveMap");
			fConnect.marshall();
			fConnect.marshall("VolumeID", VolumeID);
			fConnect.marshall("NodeID", NodeID);
			fConnect.marshall("MapDef", MapDef);
			fConnect.execute(fConnect);
			savedMap.setValue(fConnect.unMarshall("savedMap"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		public virtual int SendTaskForReview(int WorkID, int SubWorkID, int TaskID, LLValue ReviewerInfo)
		{
			fConnect.initCall("SendTaskForReview");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.marshall("ReviewerInfo", ReviewerInfo);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// Works like AccessWorkPackage but also sends TaskID; the workPackage reply is copied into
		/// the caller's holder.
		/// </summary>
		public virtual int StartTask(int WorkID, int SubWorkID, int TaskID, LLValue workPackage)
		{
			fConnect.initCall("StartTask");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.execute(fConnect);
			workPackage.setValue(fConnect.unMarshall("workPackage"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// The new work id comes back as an LLValue in workID, not as the return value, which stays
		/// the status code.
		/// </summary>
		public virtual int StartWorkflow(LLValue Map, string Name, LLValue Additions, LLValue workID)
		{
			fConnect.initCall("StartWorkflow");
			fConnect.marshall();
			fConnect.marshall("Map", Map);
			fConnect.marshall("Name", Name);
			fConnect.marshall("Additions", Additions);
			fConnect.execute(fConnect);
			workID.setValue(fConnect.unMarshall("workID"));
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		public virtual int StopWorkflow(int WorkID)
		{
			fConnect.initCall("StopWorkflow");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		public virtual int SuspendWorkflow(int WorkID)
		{
			fConnect.initCall("SuspendWorkflow");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		/// <summary>
		/// UpdateTaskWork and UpdateWorkPackage send WorkPackage and read nothing back; only the
		/// first also carries TaskID.
		/// </summary>
		public virtual int UpdateTaskWork(int WorkID, int SubWorkID, int TaskID, LLValue WorkPackage)
		{
			fConnect.initCall("UpdateTaskWork");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("TaskID", TaskID);
			fConnect.marshall("WorkPackage", WorkPackage);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		public virtual int UpdateWorkPackage(int WorkID, int SubWorkID, LLValue WorkPackage)
		{
			fConnect.initCall("UpdateWorkPackage");
			fConnect.marshall();
			fConnect.marshall("WorkID", WorkID);
			fConnect.marshall("SubWorkID", SubWorkID);
			fConnect.marshall("WorkPackage", WorkPackage);
			fConnect.execute(fConnect);
			fConnect.unMarshall();
			return fConnect.getStatus();
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
