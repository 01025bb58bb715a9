/*
 * Exposes static editor commands that forward to native engine state. Each video-settings call
 * fetches the settings object again through GetVideoSettings before reading or writing it.
 * CompileGame and EnableShowGridCellInfos redraw the scene view after the native change.
 * ReloadLanguageFiles calls four native reload functions in a fixed order.
 */
using CSharpFramework;
using SilentManaged;

namespace SilentManaged
{
	public class ManagedModule
	{
		public static void OnSceneChanged(object sender, SceneChangedArgs e)
		{
		}

		unsafe public static int AdapterCount()
		{
			// The settings pointer is fetched on every call instead of being cached between calls.
			Config* pVS = Module1.GetVideoSettings();

			return Module1.VideoSettings_GetAdapterCount(pVS);
		}

		unsafe public static int GetAdapter()
		{
			Config* pVS = Module1.GetVideoSettings();

			return Module1.VideoSettings_GetAdapter(pVS);
		}

		unsafe public static void SetAdapter(int a_iAdapter)
		{
			Config* pVS = Module1.GetVideoSettings();

			Module1.VideoSettings_SetAdapter(pVS, a_iAdapter);
		}

		unsafe public static int ResolutionCount(int a_iAdapter)
		{
			Config* pVS = Module1.GetVideoSettings();

			return Module1.VideoSettings_GetResolutionCount(pVS, a_iAdapter);
		}

		unsafe public static void CompileGame()
		{
			CGame* pCommonLogic = Module1.EditorLogic_cl_GetCommonLogic();
			// The view is refreshed only after compilation returns, so the redraw reflects the
			// compiled state.
			Module1.EditorLogic_cl_CompileGame(pCommonLogic);
			EditorManager.Scene.UpdateView(true);
		}
		 
        unsafe public static void EnableShowGridCellInfos(System.Boolean a_bEnable)
        {
            Module1.VideoSettings_SetShowGridCellInfos(Module1.GetVideoSettings(), a_bEnable);
            EditorManager.Scene.UpdateView(true);
        }

		public static void ReloadLanguageFiles()
		{

			// The four reload calls run one after another in this order on the calling thread.
			Module1.ReloadLanguageFile1();
			Module1.ReloadLanguageFile2();
			Module1.ReloadLanguageFile3();
			Module1.ReloadLanguageFile4();
		}
	}
}
