// A stand-in for Boo.Lang's runtime, which NuGet does not serve: only the member that stoptime.cs
// calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>
		/// Boo's + on two strings: joins them.
		/// </summary>
		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}
	}
}
