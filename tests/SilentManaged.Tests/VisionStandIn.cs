using System.Runtime.InteropServices;

static unsafe class VisionStandIn
{
	/// <summary>
	/// Without a CharSet, name is passed as a narrow ANSI string.
	/// </summary>
	[DllImport("VisionSDK.dll", EntryPoint = "VisionStandIn_Get")]
	public static extern double Get(void* obj, string name);

	[DllImport("VisionSDK.dll", EntryPoint = "VisionStandIn_Set")]
	public static extern void Set(void* obj, string name, double value);
}
