/*
 * Holds one process-wide set of settings: server address, user name, timeout, retry count, path, a
 * BorderStyle profile, two size limits and a label. The constructor is private, so callers reach
 * the object only through GetInstance, which reads a Lazy that builds it on first use through the
 * nested holder's CreateInstance. Every value is a plain field with a getter and setter and no
 * validation, so all callers read and overwrite the same values.
 */
using System;

internal sealed partial class DocumentInfoTarget
{
	[Serializable]
	private sealed class InstanceHolder
	{
		public static readonly InstanceHolder Instance = new InstanceHolder();

		internal DocumentInfoTarget CreateInstance()
		{
			return new DocumentInfoTarget();
		}
	}

	private string serverAddress;

	private string userName;

	private uint timeout;

	private uint retryCount;

	private string path;

	private BorderStyle profile;

	private long maxSize;

	/// <summary>
	/// minSize and maxSize are stored separately and never compared with each other.
	/// </summary>
	private long minSize;

	private string label;

	private DocumentInfoTarget()
	{
	}

	/// <summary>
	/// A Lazy built from a factory alone uses its default thread-safe mode, so CreateInstance runs
	/// at most once even if the first GetInstance calls happen concurrently.
	/// </summary>
	private static readonly Lazy<DocumentInfoTarget> instance = new Lazy<DocumentInfoTarget>(InstanceHolder.Instance.CreateInstance);

	public static DocumentInfoTarget GetInstance()
	{
		return instance.Value;
	}

	public string GetServerAddress()
	{
		return serverAddress;
	}

	public void SetServerAddress(string value)
	{
		serverAddress = value;
	}

	public string GetUserName()
	{
		return userName;
	}

	public void SetUserName(string value)
	{
		userName = value;
	}

	public uint GetTimeout()
	{
		return timeout;
	}

	public void SetTimeout(uint value)
	{
		timeout = value;
	}

	public uint GetRetryCount()
	{
		return retryCount;
	}

	public void SetRetryCount(uint value)
	{
		retryCount = value;
	}

	public string GetPath()
	{
		return path;
	}

	public void SetPath(string value)
	{
		path = value;
	}

	public BorderStyle GetProfile()
	{
		return profile;
	}

	public void SetProfile(BorderStyle value)
	{
		profile = value;
	}

	public long GetMaxSize()
	{
		return maxSize;
	}

	public void SetMaxSize(long value)
	{
		maxSize = value;
	}

	public long GetMinSize()
	{
		return minSize;
	}

	public void SetMinSize(long value)
	{
		minSize = value;
	}

	public string GetLabel()
	{
		return label;
	}

	public void SetLabel(string value)
	{
		label = value;
	}
}
