/*
 * Queues named messages from any thread and later runs the C# or Lua handler registered under each
 * name when DealMessage is pumped. Register, Post and the dequeue-and-lookup step share one lock
 * over the handler map and the queue. Handlers themselves run outside the lock. Call wraps a
 * handler and its arguments into a "Call" message, which the handler registered by the static
 * instance's constructor unpacks.
 */
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

public class MessageNames
{
	public const string Socket		= "Socket";
	public const string Download	= "Download";
	public const string Extract		= "Extract";
	public const string Call		= "Call";
}

public class MessageFunc
{
	/// <summary>
	/// Each constructor sets only one of these two targets; if both are non-null, Call prefers
	/// csFunc.
	/// </summary>
	public LuaFunction	luaFunc		= null;
	public CSFunction	csFunc		= null;

	public MessageFunc(CSFunction func)
	{
		csFunc	= func;
	}

	public MessageFunc(LuaFunction 	func)
	{
		luaFunc = func;
	}

	/// <summary>
	/// Passes the argument array through unchanged, and does nothing when neither target is set.
	/// </summary>
	public void Call(params object[] args)
	{
		if (csFunc != null)
		{
			csFunc(args);
		}
		else if (luaFunc != null)
		{
			luaFunc.Call(args);
		}
	}
}

public class MessageItem
{
	public string 		msg;
	public object[] 	args;
	
	public MessageItem(string msg, params object[] args)
	{
		this.msg  = msg;
		this.args = args;
	}
}

public class MessageCenter
{
	/// <summary>
	/// Keyed by message name; registering an existing name replaces its handler.
	/// </summary>
	protected static Dictionary<string, MessageFunc>		map 		= new Dictionary<string, MessageFunc>();
	protected static Queue<MessageItem>						quene 		= new Queue<MessageItem>();
	protected static readonly object 						critical 	= new object();
	protected static MessageCenter							inst 		= new MessageCenter();

	private MessageCenter()
	{
		string msg = MessageNames.Call;
		if (pb == null)
		{
			pb = delegate (object[] args)
			{
				(args[0] as MessageFunc).Call(args[1] as object[]);
			};
		}

		// This handler expects args[0] to be a MessageFunc and args[1] its argument array, the
		// shape that Call posts.
		Register(msg, new MessageFunc(pb));
	}

	public static void Register(string msg, MessageFunc func)
	{
		lock(critical)
		{
			map[msg] = func;
		}
	}

	public static void Post(string msg, params object[] args)
	{
		lock(critical)
		{
			quene.Enqueue(new MessageItem(msg,args));
		}
	}
	
	public static void Call(MessageFunc func, params object[] args)
	{
		// For example, Call(f, 1, "x") queues the args {f, {1, "x"}}, and dealing it runs
		// f.Call(1, "x").
		Post(MessageNames.Call, func, args);
	}
	
	static CSFunction pb = null;

	/// <summary>
	/// Loops until the queue is empty, so messages that handlers post during the drain are handled
	/// in the same call.
	/// </summary>
	public static void DealMessage()
	{
		while (quene.Count > 0)
		{
			MessageFunc func = null;

			MessageItem item;
			lock(critical)
			{
				item = quene.Dequeue ();

				// Of unregistered names, only "Socket" gets a handler, taken from the Lua
				// OnSocketMessage callback and cached; other unregistered messages are dropped.
				if (!map.ContainsKey(item.msg))
				{
					LuaFunction luaFunction	= null;
					
					if (GALDELIX.NotificationToLua.OnSocketMessage != null && item.msg == MessageNames.Socket)                		luaFunction = GALDELIX.NotificationToLua.OnSocketMessage;                		
					
					if (luaFunction != null)
					{
						func = new MessageFunc(luaFunction);
						map[item.msg] = func;
					}
				}
				else
				{
					map.TryGetValue(item.msg, out func);
				}
			}

			if (func != null)
			{
				func.Call(item.args);
			}
		}
	}
}
