/*
 * Wraps the search server functions over an LLConnect held in a public field: two query calls that
 * take a node, a select list, a where clause, sort, ranking and paging arguments, and five lookups
 * that return field, object, broker or test lists. Each method forwards its arguments unchanged,
 * writes one named result into the caller's LLValue and returns the connection status.
 */
namespace com.alravia.api
{
	public class LAPI_SEARCH
	{
      public LLConnect fConnect;
      /// <summary>
      /// The SORTBY values are for the SortBy argument of both query calls; they are forwarded as
      /// plain ints, so any other number reaches the server unchecked.
      /// </summary>
      public const int SORTBYDEFAULT = 0;
      public const int SORTBYNOTHING = 1;
      public const int SORTBYRELEVANCY = 2;
      public const int SORTBYRANKINGEXPRESSION = 3;
      public const int SORTBYEXISTENCE = 4;
      public const int SORTBYRAWCOUNT = 5;
      public const int SORTBYREGION = 6;
    
      public LAPI_SEARCH(LLConnect connect)
      {
         fConnect = connect;
      }

      /// <summary>
      /// Argument keys are the literal strings passed to marshall, here in capitalised form such as
      /// NodeID; renaming a C# parameter leaves them unchanged, while editing a key string changes
      /// what the server receives.
      /// </summary>
      public virtual int ApplyQuery( int NodeID,LLValue SelectList,string Where,int SortBy,string RankBy,int StartAt,int ForHowMany,string QueryConversion,LLValue listQueryResults )
      {
         fConnect.initCall("ApplyQuery");
         fConnect.marshall();
         fConnect.marshall("NodeID",NodeID);
         fConnect.marshall("SelectList",SelectList);
         fConnect.marshall("Where",Where);
         fConnect.marshall("SortBy",SortBy);
         fConnect.marshall("RankBy",RankBy);
         // StartAt and ForHowMany are sent without any range check; zero or negative values go to
         // the server as given.
         fConnect.marshall("StartAt",StartAt);
         fConnect.marshall("ForHowMany",ForHowMany);
         fConnect.marshall("QueryConversion",QueryConversion);
         fConnect.execute(fConnect);
         listQueryResults.setValue(fConnect.unMarshall("listQueryResults"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      /// <summary>
      /// Identical to ApplyQuery in arguments and order; only the remote function name and the
      /// output key RecArrayQueryResults differ.
      /// </summary>
      public virtual int ApplyQueryRecArray( int NodeID,LLValue SelectList,string Where,int SortBy,string RankBy,int StartAt,int ForHowMany,string QueryConversion,LLValue RecArrayQueryResults )
      {
         fConnect.initCall("ApplyQueryRecArray");
         fConnect.marshall();
         fConnect.marshall("NodeID",NodeID);
         fConnect.marshall("SelectList",SelectList);
         fConnect.marshall("Where",Where);
         fConnect.marshall("SortBy",SortBy);
         fConnect.marshall("RankBy",RankBy);
         fConnect.marshall("StartAt",StartAt);
         fConnect.marshall("ForHowMany",ForHowMany);
         fConnect.marshall("QueryConversion",QueryConversion);
         fConnect.execute(fConnect);
         RecArrayQueryResults.setValue(fConnect.unMarshall("RecArrayQueryResults"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      /// <summary>
      /// GetBrokerAttributes, GetDisplayableFields and GetQueryableFields each send just NodeID and
      /// read one list; GetDisplayableFields and GetQueryableFields share the output key
      /// listFields.
      /// </summary>
      public virtual int GetBrokerAttributes( int NodeID,LLValue listResults )
      {
         fConnect.initCall("GetBrokerAttributes");
         fConnect.marshall();
         fConnect.marshall("NodeID",NodeID);
         fConnect.execute(fConnect);
         listResults.setValue(fConnect.unMarshall("listResults"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      public virtual int GetDisplayableFields( int NodeID,LLValue listFields )
      {
         fConnect.initCall("GetDisplayableFields");
         fConnect.marshall();
         fConnect.marshall("NodeID",NodeID);
         fConnect.execute(fConnect);
         listFields.setValue(fConnect.unMarshall("listFields"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      public virtual int GetQueryableFields( int NodeID,LLValue listFields )
      {
         fConnect.initCall("GetQueryableFields");
         fConnect.marshall();
         fConnect.marshall("NodeID",NodeID);
         fConnect.execute(fConnect);
         listFields.setValue(fConnect.unMarshall("listFields"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      public virtual int GetSearchableObjects( LLValue listObjects )
      {
         fConnect.initCall("GetSearchableObjects");
         fConnect.marshall();
         fConnect.execute(fConnect);
         listObjects.setValue(fConnect.unMarshall("listObjects"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   
      public virtual int GetSearchBrokers( LLValue listBrokers )
      {
         fConnect.initCall("GetSearchBrokers");
         fConnect.marshall();
         fConnect.execute(fConnect);
         listBrokers.setValue(fConnect.unMarshall("listBrokers"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }

      /// <summary>
      /// QuickTest sends no arguments; its listResults key matches the output key of
      /// GetBrokerAttributes.
      /// </summary>
      public virtual int QuickTest( LLValue listResults )
      {
         fConnect.initCall("QuickTest");
         fConnect.marshall();
         fConnect.execute(fConnect);
         listResults.setValue(fConnect.unMarshall("listResults"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }   
   }
}
