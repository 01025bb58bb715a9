// Does vForge's part: creates SilentManaged's engine instances and calls its functions, against the stand-ins.
using System;
using System.IO;
using System.Runtime.InteropServices;
using CSharpFramework.Math;
using SilentManaged;

/// <summary>
/// The class is marked unsafe because it passes void* values to native calls and dereferences
/// constraint pointers cast to concrete structs.
/// </summary>
unsafe class Program
{
	/// <summary>
	/// Main calls this with a native object pointer, or null for counters not tied to an object,
	/// plus a property name to read back what the managed calls changed.
	/// </summary>
	[DllImport("VisionSDK.dll")]
	static extern double VisionStandIn_Get(void* obj, string name);

	[DllImport("VisionSDK.dll")]
	static extern void VisionStandIn_Set(void* obj, string name, double value);

	[DllImport("VisionSDK.dll")]
	static extern void* GetVideoSettings();

	[DllImport("VisionSDK.dll")]
	static extern void* EditorLogic_cl_GetCommonLogic();

	static void Main()
	{
		// Two adapters with five and three resolutions are seeded before ManagedModule queries
		// them, so the counts printed next come from these settings.
		VisionStandIn_Set(GetVideoSettings(), "AdapterCount", 2);
		VisionStandIn_Set(GetVideoSettings(), "ResolutionCount0", 5);
		VisionStandIn_Set(GetVideoSettings(), "ResolutionCount1", 3);
		ManagedModule.SetAdapter(1);
		Console.WriteLine("adapters: {0}, chosen: {1}, resolutions of adapter 1: {2}",
			ManagedModule.AdapterCount(), ManagedModule.GetAdapter(), ManagedModule.ResolutionCount(1));

		ManagedModule.CompileGame();
		ManagedModule.EnableShowGridCellInfos(true);
		ManagedModule.ReloadLanguageFiles();
		// Each counter is read back after the three ManagedModule calls above, and a nonzero
		// ShowGridCellInfos prints as "on".
		Console.WriteLine("game compiled {0} time(s), grid cell infos {1}, language files reloaded {2} {3} {4} {5} time(s)",
			VisionStandIn_Get(EditorLogic_cl_GetCommonLogic(), "CompileCount"),
			VisionStandIn_Get(GetVideoSettings(), "ShowGridCellInfos") != 0 ? "on" : "off",
			VisionStandIn_Get(null, "LanguageFile1Reloads"), VisionStandIn_Get(null, "LanguageFile2Reloads"),
			VisionStandIn_Get(null, "LanguageFile3Reloads"), VisionStandIn_Get(null, "LanguageFile4Reloads"));

		// A temp file gives the constructors an existing model path; it is deleted only after the
		// cubemap instance has also been built from it.
		string modelFile = Path.GetTempFileName();
		EngineInstanceEntity entity = new EngineInstanceEntity("barrel", modelFile);
		entity.SetVisibleBitmask(0xF0);
		entity.SetFarClipDistance(500);
		// The bitmask is cast to UInt32 because the X hex format throws FormatException for a
		// double, so 0xF0 prints as F0.
		Console.WriteLine("entity: visible bitmask 0x{0:X}, far clip {1}, model loaded {2}",
			(UInt32)VisionStandIn_Get(entity.GetEntity(), "VisibleBitmask"),
			VisionStandIn_Get(entity.GetEntity(), "FarClipDistance"), VisionStandIn_Get(entity.GetEntity(), "HasModel") != 0);

		EngineInstanceCubemapEntity cubemap = new EngineInstanceCubemapEntity("cubemap", modelFile);
		File.Delete(modelFile);
		cubemap.SetBlurPasses(3);
		cubemap.UpdateCubemap();
		Console.WriteLine("cubemap: blur passes {0}, updated {1} time(s)",
			VisionStandIn_Get(cubemap.GetEntity(), "BlurPasses"), VisionStandIn_Get(cubemap.GetEntity(), "CubemapUpdates"));

		EngineInstanceConstraint sphere = new EngineInstanceConstraint(EngineInstanceConstraint.ConstraintType_e.Sphere);
		sphere.SetRadius(50);
		sphere.SetPosition(1, 2, 3);
		// GetConstraint returns an untyped pointer, so it is cast to the sphere struct to read
		// m_fRadius directly.
		VisParticleConstraintSphere_cl* pSphere = (VisParticleConstraintSphere_cl*)sphere.GetConstraint();
		Console.WriteLine("sphere constraint: radius {0}, at ({1}, {2}, {3})", pSphere->m_fRadius,
			VisionStandIn_Get(pSphere, "PositionX"), VisionStandIn_Get(pSphere, "PositionY"), VisionStandIn_Get(pSphere, "PositionZ"));

		EngineInstanceConstraint box = new EngineInstanceConstraint(EngineInstanceConstraint.ConstraintType_e.AABox);
		box.SetBoxSize(10, 20, 30);
		VisVector_cl extents = ((VisParticleConstraintAABox_cl*)box.GetConstraint())->m_vHalfExtents;
		Console.WriteLine("AABox constraint: half extents {0}, {1}, {2}", extents.x, extents.y, extents.z);

		string effectFile = Path.GetTempFileName();
		// The effect file is created, passed to the constructor, then deleted, like the model file
		// above.
		EngineInstanceParticle particle = new EngineInstanceParticle(effectFile);
		File.Delete(effectFile);
		particle.SetVisible(true);
		particle.SetVisibleBitmask(0x0F);
		particle.SetScaling(1, 2, 3);
		// Both constraints are added and the box is then removed, so the ConstraintCount printed
		// below shows the effect of the removal.
		particle.AddConstraint(sphere);
		particle.AddConstraint(box);
		particle.RemoveConstraint(box);
		void* pEffect = particle.GetObject3D();
		Console.WriteLine("particle effect: visible bitmask 0x{0:X}, scaling {1}, constraints {2}",
			(UInt32)VisionStandIn_Get(pEffect, "VisibleBitmask"), VisionStandIn_Get(pEffect, "UniformScaling"),
			VisionStandIn_Get(pEffect, "ConstraintCount"));

		EngineInstanceTrigger trigger = new EngineInstanceTrigger();
		trigger.SetPosition(1, 2, 3);
		trigger.SetOrientation(90, 0, 0);
		trigger.SetRectangle(4, 6, 8);
		trigger.SetFogStart(10);
		trigger.SetFogEnd(200);
		trigger.SetAutoTrigger(true);
		// GetLocalBoundingBox fills this struct through ref, so it must be created before the
		// call.
		BoundingBox bbox = new BoundingBox();
		trigger.GetLocalBoundingBox(ref bbox);
		Console.WriteLine("trigger: bounding box ({0}, {1}, {2}) to ({3}, {4}, {5})", bbox.X1, bbox.Y1, bbox.Z1, bbox.X2, bbox.Y2, bbox.Z2);
	}
}
