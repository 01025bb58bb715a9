using System.Runtime.InteropServices;
using SilentManaged;
using Xunit;

public unsafe class ManagedModuleTests
{
	[DllImport("VisionSDK.dll")]
	static extern void* GetVideoSettings();

	[DllImport("VisionSDK.dll")]
	static extern void* EditorLogic_cl_GetCommonLogic();

	[Fact]
	public void AdaptersAndResolutionsComeFromTheDevice()
	{
		// The counts are written on the device settings first, and ManagedModule reads them back
		// from there.
		VisionStandIn.Set(GetVideoSettings(), "AdapterCount", 2);
		VisionStandIn.Set(GetVideoSettings(), "ResolutionCount0", 5);
		VisionStandIn.Set(GetVideoSettings(), "ResolutionCount1", 3);

		ManagedModule.SetAdapter(1);

		Assert.Equal(2, ManagedModule.AdapterCount());
		// Adapter 1 has 3 resolutions, not the 5 set for adapter 0.
		Assert.Equal(3, ManagedModule.ResolutionCount(1));
		Assert.Equal(1, ManagedModule.GetAdapter());
	}

	[Fact]
	public void CompileGameCompilesOnceACall()
	{
		// Other tests may compile too, so only the increase of 2 is checked.
		double before = VisionStandIn.Get(EditorLogic_cl_GetCommonLogic(), "CompileCount");

		ManagedModule.CompileGame();
		ManagedModule.CompileGame();

		Assert.Equal(before + 2, VisionStandIn.Get(EditorLogic_cl_GetCommonLogic(), "CompileCount"));
	}

	[Fact]
	public void GridCellInfosFollowTheLastCall()
	{
		ManagedModule.EnableShowGridCellInfos(true);
		Assert.Equal(1, VisionStandIn.Get(GetVideoSettings(), "ShowGridCellInfos"));

		ManagedModule.EnableShowGridCellInfos(false);
		Assert.Equal(0, VisionStandIn.Get(GetVideoSettings(), "ShowGridCellInfos"));
	}

	[Fact]
	public void ReloadLanguageFilesReloadsEachFileOnce()
	{
		double[] before = new double[4];
		for (int i = 0; i < 4; i++)
			before[i] = VisionStandIn.Get(null, "LanguageFile" + (i + 1) + "Reloads");

		ManagedModule.ReloadLanguageFiles();

		for (int i = 0; i < 4; i++)
			Assert.Equal(before[i] + 1, VisionStandIn.Get(null, "LanguageFile" + (i + 1) + "Reloads"));
	}
}
