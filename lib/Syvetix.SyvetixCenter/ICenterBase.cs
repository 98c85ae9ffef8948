namespace Syvetix.SyvetixCenter
{
	/// <summary>
	/// What the host asks of every plug-in, core or wizard: who it is, which accounting packages it serves, and
	/// Init with the connection arguments ([0] package ID, [2] server, [3] company database, [4] user, [5] password,
	/// optional [6] edition).
	/// </summary>
	public interface ICenterBase
	{
		string ID { get; }
		string DisplayName { get; }
		string UpdateKey { get; }
		bool SupportsPackage(string ID);
		void Init(string[] args);
	}
}
