/*
 * Wraps the remote ListInbox call: it sends no arguments, copies the returned "inbox" entry into
 * the caller's LLValue and returns the connection's status.
 */
namespace com.alravia.api
{
	public class LAPI_INBOX
	{
      public LLConnect fConnect;
    
      public LAPI_INBOX(LLConnect connect)
      {
         fConnect = connect;
      }

      public virtual int ListInbox( LLValue inbox )
      {
         fConnect.initCall("ListInbox");
         fConnect.marshall();
         fConnect.execute(fConnect);
         inbox.setValue(fConnect.unMarshall("inbox"));
         fConnect.unMarshall();
         return fConnect.getStatus();
      }
   }
}
