// Stand-in for vForge's CSharpFramework assembly (the editor's managed framework): only the members that
// SilentManaged calls or overrides, so that the engine-instance classes can be driven without the editor.
using System;

namespace CSharpFramework
{
	public class EditorSettings
	{
		public float GlobalUnitScaling = 1.0f;
	}

	public class EditorScene
	{
		public void UpdateView(bool bRedraw)
		{
		}
	}

	public static class EditorManager
	{
		public static EditorSettings Settings = new EditorSettings();
		public static EditorScene Scene = new EditorScene();
	}

	public class SceneChangedArgs : EventArgs
	{
	}

	public class VisionViewBase
	{
	}
}

namespace CSharpFramework.Math
{
	public class BoundingBox
	{
		public float X1, Y1, Z1, X2, Y2, Z2;

		public void Set(float x1, float y1, float z1, float x2, float y2, float z2)
		{
			X1 = x1; Y1 = y1; Z1 = z1;
			X2 = x2; Y2 = y2; Z2 = z2;
		}
	}

	public struct Vector3F
	{
	}
}

namespace CSharpFramework.Shapes
{
	using CSharpFramework.Math;

	public class Shape3D
	{
	}

	public class ShapeTraceResult
	{
	}

	public abstract class IEngineShapeInstance
	{
		public abstract void SetVisible(bool bStatus);

		public virtual void SetPosition(float x, float y, float z)
		{
		}

		public virtual void SetOrientation(float yaw, float pitch, float roll)
		{
		}

		public virtual void SetScaling(float x, float y, float z)
		{
		}

		public virtual bool GetLocalBoundingBox(ref BoundingBox bbox)
		{
			return false;
		}

		public virtual void TraceShape(Shape3D ownerShape, Vector3F rayStart, Vector3F rayEnd, ref ShapeTraceResult result)
		{
		}
	}
}
