/*
 * Exposes project, task, topic and reply operations as thin remote calls over one LLConnect given
 * at construction. Every method keeps the same sequence: initCall with the remote function name, a
 * parameterless marshall, one named marshall per input, execute, then, for calls with a result, a
 * named unMarshall whose value is written into the caller's LLValue through setValue, a final
 * parameterless unMarshall, and getStatus as the return value. No method checks its arguments, and
 * output is read back whatever the status, so the returned status is the only signal of success.
 */
namespace com.alravia.api
{
	public class LAPI_PROJECT
	{
      // These are the types of task list that can be retrieved.
      public const int ACTIVETASKS = 0;
      /// <summary>
      /// ACTIVETASKS and ALLTASKS are the values meant for the activeOnly argument of ListTasks,
      /// which forwards whatever integer it receives without checking that it is one of them.
      /// </summary>
      public const int ALLTASKS = 1;

      /// <summary>
      /// Private here, unlike the public fConnect in the inbox and search wrappers, so neither
      /// subclasses nor callers can replace the connection after construction.
      /// </summary>
      private LLConnect fConnect;
    
      /// <summary>
      /// Stores the connection without checking it; a null connect only fails later, with a
      /// NullReferenceException on the first method call.
      /// </summary>
      public LAPI_PROJECT(LLConnect connect)
      {
         fConnect = connect;
      }

      /// <summary>
      /// Sends name and comment and returns the server's projectInfo entry; projectInfo is output
      /// only, since it is never marshalled.
      /// </summary>
      public virtual int CreateProject( string name,string comment,LLValue projectInfo )
      {
         fConnect.initCall("CreateProject");
         fConnect.marshall();
         fConnect.marshall("name",name);
         fConnect.marshall("comment",comment);
         fConnect.execute(fConnect);
         // Calling setValue on a null projectInfo throws NullReferenceException, so callers must
         // pass an allocated LLValue even though it is output only.
         projectInfo.setValue(fConnect.unMarshall("projectInfo"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      /// <summary>
      /// The reply is placed by topic volume ID and topic ID; the new reply's identifier comes back
      /// in replyID, not as the return value, which is the status.
      /// </summary>
      public virtual int CreateReply( int topicVolumeID,int topicID,LLValue replyData,LLValue replyID )
      {
         fConnect.initCall("CreateReply");
         fConnect.marshall();
         fConnect.marshall("topicVolumeID",topicVolumeID);
         fConnect.marshall("topicID",topicID);
         fConnect.marshall("replyData",replyData);
         fConnect.execute(fConnect);
         replyID.setValue(fConnect.unMarshall("replyID"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      /// <summary>
      /// CreateTask and CreateTopic differ only in the remote name and keys: each sends projectID
      /// plus a data LLValue and writes the new ID into the last argument.
      /// </summary>
      public virtual int CreateTask( int projectID,LLValue taskData,LLValue taskID )
      {
         fConnect.initCall("CreateTask");
         fConnect.marshall();
         fConnect.marshall("projectID",projectID);
         fConnect.marshall("taskData",taskData);
         fConnect.execute(fConnect);
         taskID.setValue(fConnect.unMarshall("taskID"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      public virtual int CreateTopic( int projectID,LLValue topicData,LLValue topicID )
      {
         fConnect.initCall("CreateTopic");
         fConnect.marshall();
         fConnect.marshall("projectID",projectID);
         fConnect.marshall("topicData",topicData);
         fConnect.execute(fConnect);
         topicID.setValue(fConnect.unMarshall("topicID"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      /// <summary>
      /// The delete calls read no named output; the status from getStatus is the only result, so a
      /// caller must check it to know whether the call succeeded.
      /// </summary>
      public virtual int DeleteProject( int projectVolumeID,int projectID )
      {
         fConnect.initCall("DeleteProject");
         fConnect.marshall();
         fConnect.marshall("projectVolumeID",projectVolumeID);
         fConnect.marshall("projectID",projectID);
         fConnect.execute(fConnect);
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      public virtual int DeleteReply( int replyVolumeID,int replyID )
      {
         fConnect.initCall("DeleteReply");
         fConnect.marshall();
         fConnect.marshall("replyVolumeID",replyVolumeID);
         fConnect.marshall("replyID",replyID);
         fConnect.execute(fConnect);
         fConnect.unMarshall();
         return fConnect.getStatus();
      }  
   
      /// <summary>
      /// Unlike the other deletes, DeleteTask sends only taskID, with no volume ID.
      /// </summary>
      public virtual int DeleteTask( int taskID )
      {
         fConnect.initCall("DeleteTask");
         fConnect.marshall();
         fConnect.marshall("taskID",taskID);
         fConnect.execute(fConnect);
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      public virtual int DeleteTopic( int topicVolumeID,int topicID )
      {
         fConnect.initCall("DeleteTopic");
         fConnect.marshall();
         fConnect.marshall("topicVolumeID",topicVolumeID);
         fConnect.marshall("topicID",topicID);
         fConnect.execute(fConnect);
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      /// <summary>
      /// GetProjectInfo, GetProjectMembersGroup and GetProjectWorkbin all address the project by
      /// volume ID and ID and differ only in the remote name and the output key they read.
      /// </summary>
      public virtual int GetProjectInfo( int projectVolumeID,int projectID,LLValue projectInfo )
      {
         fConnect.initCall("GetProjectInfo");
         fConnect.marshall();
         fConnect.marshall("projectVolumeID",projectVolumeID);
         fConnect.marshall("projectID",projectID); 
         fConnect.execute(fConnect);
         projectInfo.setValue(fConnect.unMarshall("projectInfo"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      public virtual int GetProjectMembersGroup( int projectVolumeID,int projectID,LLValue members )
      {
         fConnect.initCall("GetProjectMembersGroup");
         fConnect.marshall();
         fConnect.marshall("projectVolumeID",projectVolumeID);
         fConnect.marshall("projectID",projectID);
         fConnect.execute(fConnect);
         members.setValue(fConnect.unMarshall("members"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      public virtual int GetProjectWorkbin( int projectVolumeID,int projectID,LLValue workbin )
      {
         fConnect.initCall("GetProjectWorkbin");
         fConnect.marshall();
         fConnect.marshall("projectVolumeID",projectVolumeID);
         fConnect.marshall("projectID",projectID);
         fConnect.execute(fConnect);
         workbin.setValue(fConnect.unMarshall("workbin"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
      
      /// <summary>
      /// The reply and topic lookups take projectID rather than a volume ID as their first
      /// argument, unlike DeleteReply and DeleteTopic.
      /// </summary>
      public virtual int GetReplyInfo( int projectID,int replyID,LLValue replyInfo )
      {
         fConnect.initCall("GetReplyInfo");
         fConnect.marshall();
         fConnect.marshall("projectID",projectID);
         fConnect.marshall("replyID",replyID);
         fConnect.execute(fConnect);
         replyInfo.setValue(fConnect.unMarshall("replyInfo"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      public virtual int GetTaskInfo( int taskID,LLValue taskInfo )
      {
         fConnect.initCall("GetTaskInfo");
         fConnect.marshall();
         fConnect.marshall("taskID",taskID);
         fConnect.execute(fConnect);
         taskInfo.setValue(fConnect.unMarshall("taskInfo"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      /// <summary>
      /// GetTaskPriorities and GetTaskStatusValues send only the function name, with no arguments,
      /// and read one list back.
      /// </summary>
      public virtual int GetTaskPriorities( LLValue priorityList )
      {
         fConnect.initCall("GetTaskPriorities");
         fConnect.marshall();
         fConnect.execute(fConnect);
         priorityList.setValue(fConnect.unMarshall("priorityList"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      public virtual int GetTaskStatusValues( LLValue statusList )
      {
         fConnect.initCall("GetTaskStatusValues");
         fConnect.marshall();
         fConnect.execute(fConnect);
         statusList.setValue(fConnect.unMarshall("statusList"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      public virtual int GetTopicInfo( int projectID,int topicID,LLValue topicInfo )
      {
         fConnect.initCall("GetTopicInfo");
         fConnect.marshall();
         fConnect.marshall("projectID",projectID);
         fConnect.marshall("topicID",topicID);
         fConnect.execute(fConnect);
         topicInfo.setValue(fConnect.unMarshall("topicInfo"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }   

      public virtual int ListProjects( LLValue projectList )
      {
         fConnect.initCall("ListProjects");
         fConnect.marshall();
         fConnect.execute(fConnect);
         projectList.setValue(fConnect.unMarshall("projectList"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      /// <summary>
      /// columnList and orderBy are sent as plain strings exactly as given; nothing here parses or
      /// checks them, so their format is whatever the server expects.
      /// </summary>
      public virtual int ListReplies( int projectID,int topicID,string columnList,string orderBy,LLValue replyList )
      {
         fConnect.initCall("ListReplies");
         fConnect.marshall();
         fConnect.marshall("projectID",projectID);
         fConnect.marshall("topicID",topicID);
         fConnect.marshall("columnList",columnList);
         fConnect.marshall("orderBy",orderBy);
         fConnect.execute(fConnect);
         replyList.setValue(fConnect.unMarshall("replyList"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      public virtual int ListTasks( int projectID,int activeOnly,LLValue taskList )
      {
         fConnect.initCall("ListTasks");
         fConnect.marshall();
         fConnect.marshall("projectID",projectID);
         fConnect.marshall("activeOnly",activeOnly);
         fConnect.execute(fConnect);
         taskList.setValue(fConnect.unMarshall("taskList"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      public virtual int ListTopics( int projectID,string columnList,string orderBy,LLValue topicList )
      {
         fConnect.initCall("ListTopics");
         fConnect.marshall();
         fConnect.marshall("projectID",projectID);
         fConnect.marshall("columnList",columnList);
         fConnect.marshall("orderBy",orderBy);
         fConnect.execute(fConnect);
         topicList.setValue(fConnect.unMarshall("topicList"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      /// <summary>
      /// UpdateProjectInfo and UpdateTaskInfo send the whole info LLValue and read nothing back, so
      /// this code does not refresh the passed object; only the status reports the outcome.
      /// </summary>
      public virtual int UpdateProjectInfo( int projectVolumeID,int projectID,LLValue projectInfo )
      {
         fConnect.initCall("UpdateProjectInfo");
         fConnect.marshall();
         fConnect.marshall("projectVolumeID",projectVolumeID);
         fConnect.marshall("projectID",projectID);
         fConnect.marshall("projectInfo",projectInfo);
         fConnect.execute(fConnect);
         // Still called though no named output is read, keeping the same closing sequence as the
         // methods that return data.
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      public virtual int UpdateTaskInfo( int taskID,LLValue taskInfo )
      {
         fConnect.initCall("UpdateTaskInfo");
         fConnect.marshall();
         fConnect.marshall("taskID",taskID);
         fConnect.marshall("taskInfo",taskInfo);
         fConnect.execute(fConnect);
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   }
}
