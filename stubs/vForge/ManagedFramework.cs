// Stand-in for vForge's ManagedFramework assembly: the base of every engine instance that owns a 3D object,
// which moves that object in the engine (here the Vision engine stand-in, libVisionSDK.so).
using System.Runtime.InteropServices;
using CSharpFramework.Shapes;

namespace ManagedFramework
{
	public abstract class IEngineInstanceObject3D : IEngineShapeInstance
	{
		unsafe public abstract void* GetObject3D();

		unsafe public override void SetPosition(float x, float y, float z)
		{
			if (GetObject3D() != null)
				VisObject3D_cl_SetPosition(GetObject3D(), x, y, z);
		}

		unsafe public override void SetOrientation(float yaw, float pitch, float roll)
		{
			if (GetObject3D() != null)
				VisObject3D_cl_SetOrientation(GetObject3D(), yaw, pitch, roll);
		}

		[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void VisObject3D_cl_SetPosition(void* pObject, float x, float y, float z);

		[DllImport("VisionSDK.dll", CallingConvention = CallingConvention.Cdecl)]
		unsafe static extern void VisObject3D_cl_SetOrientation(void* pObject, float yaw, float pitch, float roll);
	}
}
