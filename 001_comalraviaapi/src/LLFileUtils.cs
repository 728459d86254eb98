/*
 * Records which local file or stream an LLConnect call sends or receives. Inbound calls either
 * keep a caller's reader and pass its name, size and info to the connection's SetFileAttributes,
 * or check a path on disk and pass its length and modification time. Outbound calls either keep a
 * writer or set the connection's fOutFile to a path, and both add a "FilePath" argument to
 * fConnection.fInArgs.
 */
namespace com.alravia.api
{
	public class LLFileUtils
	{
		private const int BUFFER_SIZE = 2048;

		/* package */public LLConnect fConnection;
		public System.IO.BinaryReader fInFileInputStream;
		public System.IO.BinaryWriter fOutFileOutputStream;

		public LLFileUtils(LLConnect theConnection)
		{
			this.fConnection = theConnection;
		}

		public virtual void  marshallFileIn(string argName, string argValue, System.IO.BinaryReader inputStream, long size, LLValue fileInfo)
		{
			// Nothing is recorded for a null name or a size of zero or less, and the timestamp is
			// the current time rather than the file's.
			if (argValue != null && size > 0)
			{
				this.fInFileInputStream = inputStream;
				this.fConnection.SetFileAttributes(argValue, size, fileInfo, new java.util.Date());
			}
		}

		public virtual void  marshallFileOut(string argName, System.IO.BinaryWriter outputStream)
		{
			// Clearing fOutFile drops any path left by an earlier marshallFileOut(string, string),
			// and FilePath is sent with an empty value.
			this.fConnection.fOutFile = null;
			this.fOutFileOutputStream = outputStream;
			this.fConnection.fInArgs.add("FilePath", new LLValue());
		}

		public virtual void  marshallFileIn(string argName, string argValue)
		{
			if (argValue != null)
			{
				java.io.ByteArrayOutputStream baos;
				sbyte[] buffer;
				string filename = "";
				
				// For "UTF-8" or "UTF8" in any letter case, argValue is turned into
				// default-charset bytes and decoded as UTF-8; the decoded name is checked on disk
				// and passed along with the original argValue.
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.fConnection.fEncoding, "UTF-8") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.fConnection.fEncoding, "UTF8"))
				{
					baos = new java.io.ByteArrayOutputStream();
					buffer = com.ms.vjsharp.lang.StringImpl.getBytes(argValue);
					
					try
					{
						baos.write(buffer);
					}
					catch (java.io.IOException e)
					{
						e.printStackTrace();
					}
					
					try
					{
						filename = com.ms.vjsharp.lang.StringImpl.createString(baos.toString("UTF8"));
					}
					catch (java.io.UnsupportedEncodingException e)
					{
						e.printStackTrace();
					}
					
					java.io.File file = new java.io.File(filename);
					// The path must exist, be readable and be a regular file; otherwise nothing is
					// recorded and no error is raised.
					if (file.exists() && file.canRead() && file.isFile())
					{
						this.fConnection.SetFileAttributes(filename, argValue, file.length(), null, new java.util.Date(file.lastModified()));
					}
				}
				else
				{
					java.io.File file = new java.io.File(argValue);
					if (file.exists() && file.canRead() && file.isFile())
					{
						this.fConnection.SetFileAttributes(argValue, file.length(), null, new java.util.Date(file.lastModified()));
					}
				}
			}
		}
		
		public virtual void  marshallFileOut(string argName, string argValue)
		{
			if (argValue != null)
			{
				if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.fConnection.fEncoding, "UTF-8") || com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.fConnection.fEncoding, "UTF8"))
				{
					java.io.ByteArrayOutputStream baos = new java.io.ByteArrayOutputStream();
					sbyte[] buffer;
					string filename = "";
					
					buffer = com.ms.vjsharp.lang.StringImpl.getBytes(argValue);
					try
					{
						baos.write(buffer);
					}
					catch (java.io.IOException e)
					{
						e.printStackTrace();
					}
					
					try
					{
						filename = com.ms.vjsharp.lang.StringImpl.createString(baos.toString("UTF8"));
					}
					catch (java.io.UnsupportedEncodingException e)
					{
						e.printStackTrace();
					}
					// The decoded name becomes both fOutFile and the FilePath argument.
					this.fConnection.fOutFile = filename;
					this.fConnection.fInArgs.add("FilePath", new LLValue(filename));
				}
				else
				{
					this.fConnection.fOutFile = argValue;
					this.fConnection.fInArgs.add("FilePath", new LLValue(argValue));
				}
			}
		}
	}
}
