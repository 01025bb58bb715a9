/*
 * Wraps one native particle constraint or affector and maps editor properties onto it. The typed
 * constructor picks the native struct size from the constraint type, allocates that much native
 * memory and runs the base constraint constructor in it. The stored m_eType then decides which
 * derived struct each setter casts the pointer to. A setter whose property does not apply to the
 * current type does nothing. Position, orientation and box size are also kept in managed fields.
 * The plane's box flag is recomputed from m_bInfinite and the box size whenever either changes.
 */
using System;
using CSharpFramework;
using CSharpFramework.Math;
using CSharpFramework.Shapes;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using ManagedFramework;
using SilentManaged;

namespace SilentManaged
{
	public class EngineInstanceConstraint : ManagedFramework.IEngineInstanceObject3D
	{
		public enum ConstraintType_e
		{
			GroundPlane         = 0,
			Plane               = 1,
			Sphere              = 2,
			/// <summary>
			/// XAxis, YAxis and ZAxis have no struct of their own; the constructor and setters
			/// treat all three as an infinite cylinder.
			/// </summary>
			XAxis               = 3,
			YAxis               = 4,
			ZAxis               = 5,
			AABox               = 6,
			Fan                 = 7,
			Cyclone             = 8,
			Point               = 9,
			GravityPoint        = 10
		}

		public enum ConstraintReflectionType_e
		{
			Nothing             = 0,
			Bounce              = 1,
			Glide               = 2,
			Destroy             = 3
		}

		/// <summary>
		/// Leaves m_pConstraint null and m_eType at its default, GroundPlane, so no native object
		/// exists unless the typed constructor runs. m_bInfinite starts true, so a plane ignores
		/// its box until SetInfiniteExtent(false) is called.
		/// </summary>
		unsafe public EngineInstanceConstraint() 
		{
			m_pConstraint = null;

			m_bInfinite = true;

			// initialize position
			m_fPosZ = 0.0f;
			m_fPosY = 0.0f;
			m_fPosX = 0.0f;

			// initialize orientation
			m_fRoll = 0.0f;
			m_fPitch = 0.0f;
			m_fYaw = 0.0f;

			// initialize dimension
			m_fBoxZ = 0.0f;
			m_fBoxY = 0.0f;
			m_fBoxX = 0.0f;
		}

		unsafe public EngineInstanceConstraint(ConstraintType_e eType) : this()
		{
			// The size must match the derived struct that later setters cast to. For example,
			// Sphere allocates the sphere struct. XAxis, YAxis, ZAxis and any other unlisted value
			// fall through to the infinite cylinder size.
			UInt32 iSize = (UInt32)(eType switch
			{
				ConstraintType_e.GroundPlane => sizeof(VisParticleConstraintGroundPlane_cl),
				ConstraintType_e.Plane => sizeof(VisParticleConstraintPlane_cl),
				ConstraintType_e.Sphere => sizeof(VisParticleConstraintSphere_cl),
				ConstraintType_e.AABox => sizeof(VisParticleConstraintAABox_cl),
				ConstraintType_e.Fan => sizeof(VisParticleAffectorFan_cl),
				ConstraintType_e.Cyclone => sizeof(VisParticleAffectorCyclone_cl),
				ConstraintType_e.Point => sizeof(VisParticleConstraintPoint_cl),
				ConstraintType_e.GravityPoint => sizeof(VisParticleAffectorGravityPoint_cl),
				_ => sizeof(VisParticleConstraintInfCylinder_cl)
			});
			// The base constructor runs in place on the raw allocation and sets Bounce reflection
			// with persistence 1.0, so a new constraint bounces until SetReflection changes it.
			m_pConstraint = Module1.VisParticleConstraint_cl_VisParticleConstraint_cl((VisParticleConstraint_cl*)Module1.VBaseAlloc_rel(iSize), (Int32)ConstraintReflectionType_e.Bounce, 1.0f);
			m_eType = eType;
		}

		override public void SetVisible(Boolean bStatus)
		{
			// ignore this, can't be set
		}

		/// <summary>
		/// Keeps a managed copy of the position before forwarding to the base implementation.
		/// </summary>
		override public void SetPosition(float x, float y, float z)
		{
			m_fPosX = x;
			m_fPosY = y;
			m_fPosZ = z;

			base.SetPosition(x, y, z);
		}

		/// <summary>
		/// Keeps a managed copy of the angles before forwarding to the base implementation.
		/// </summary>
		override public void SetOrientation(float yaw, float pitch, float roll)
		{

			m_fYaw = yaw;
			m_fPitch = pitch;
			m_fRoll = roll;

			base.SetOrientation(yaw, pitch, roll);
		}

		override public void SetScaling(float x, float y, float z)
		{
		}

		unsafe override public void* GetObject3D()
		{
			return m_pConstraint;
		}

		[return: MarshalAs(UnmanagedType.I1)]
		unsafe override public Boolean GetLocalBoundingBox(ref BoundingBox bbox)
		{
			// The box is a cube with half-size 30 times the global unit scaling. With a scaling of
			// 1 it spans -30 to 30 on each axis, and with 2 it spans -60 to 60.
			float fRadSize =(float) (30.0 * EditorManager.Settings.GlobalUnitScaling);
			bbox.Set(-fRadSize, -fRadSize, -fRadSize, fRadSize, fRadSize, fRadSize);
			return true;
		}


		unsafe public void SetReflection(ConstraintReflectionType_e eMode, float fPersistance)
		{
			if (m_pConstraint == null)
				return;
			// The cast copies the number across unchanged, so ConstraintReflectionType_e values
			// must line up with the native reflection enumeration.
			m_pConstraint->m_Reflection = (VisParticleConstraint_cl.enumConstraintReflection)eMode;
			m_pConstraint->m_ReflectionPersistance = fPersistance;
		}

		unsafe public VisParticleConstraint_cl* GetConstraint() { return m_pConstraint; }


		/// <summary>
		/// Only Sphere, Point, the three axis cylinders, Cyclone and GravityPoint take a radius;
		/// other types ignore it. Cyclone receives it as its top radius. GravityPoint clamps the
		/// value to at least 1.0, so 0.5 becomes 1.0 and 4.0 stays 4.0.
		/// </summary>
		unsafe public void SetRadius(float fRadius)
		{
			if (m_eType == ConstraintType_e.Sphere)
				((VisParticleConstraintSphere_cl*)m_pConstraint)->m_fRadius = fRadius;
			if (m_eType == ConstraintType_e.Point)
				((VisParticleConstraintPoint_cl*)m_pConstraint)->m_fRadius = fRadius;
			if (m_eType == ConstraintType_e.XAxis || m_eType == ConstraintType_e.YAxis || m_eType == ConstraintType_e.ZAxis)
				((VisParticleConstraintInfCylinder_cl*)m_pConstraint)->m_fRadius = fRadius;
			if (m_eType == ConstraintType_e.Cyclone)
				((VisParticleAffectorCyclone_cl*)m_pConstraint)->m_fTopRadius = fRadius;
			if (m_eType == ConstraintType_e.GravityPoint)
				((VisParticleAffectorGravityPoint_cl*)m_pConstraint)->m_fRadius = (fRadius > 1.0f) ? fRadius : 1.0f;
		}

		/// <summary>
		/// For an AABox, "inside" is stored as the native inverted flag. Types other than Sphere,
		/// the axis cylinders and AABox ignore the call.
		/// </summary>
		unsafe public void SetInside(Boolean bStatus)
		{
			if (m_eType == ConstraintType_e.Sphere)
				((VisParticleConstraintSphere_cl*)m_pConstraint)->m_bInside = bStatus;
			if (m_eType == ConstraintType_e.XAxis || m_eType == ConstraintType_e.YAxis || m_eType == ConstraintType_e.ZAxis)
				((VisParticleConstraintInfCylinder_cl*)m_pConstraint)->m_bInside = bStatus;
			if (m_eType == ConstraintType_e.AABox)
				((VisParticleConstraintAABox_cl*)m_pConstraint)->m_bInverted = bStatus;
		}

		unsafe public void SetInfiniteExtent(Boolean bStatus)
		{

			m_bInfinite = bStatus;
			
			if (m_eType == ConstraintType_e.Plane)
			{
				VisParticleConstraintPlane_cl* pConstraint = (VisParticleConstraintPlane_cl*)m_pConstraint;

				// The box is used only when the plane is finite and both box sides are positive.
				// For example, finite with a box of (10, 20) gives 1, while finite with (10, 0) or
				// infinite with any size gives 0. SetBoxSize runs the same test, so the two calls
				// can come in either order.
				pConstraint->m_bUseBox = (Byte)((m_bInfinite || (m_fBoxX <= 0.0f) || (m_fBoxY <= 0.0f)) ? 0 : 1);
				pConstraint->m_vBoxSize.x = m_fBoxX;
				pConstraint->m_vBoxSize.y = m_fBoxY;
			}
		}

		/// <summary>
		/// All three sizes are stored whatever the type. AABox receives x, y and z through a native
		/// helper, while Plane uses only x and y.
		/// </summary>
		unsafe public void SetBoxSize(float x, float y, float z)
		{
			m_fBoxX = x;
			m_fBoxY = y;
			m_fBoxZ = z;

			if (m_eType == ConstraintType_e.AABox)
				Module1.SetAABoxConstraintSize((VisParticleConstraintAABox_cl*)m_pConstraint, x, y, z);

			if (m_eType == ConstraintType_e.Plane)
			{
				VisParticleConstraintPlane_cl* pConstraint = (VisParticleConstraintPlane_cl*)m_pConstraint;

				pConstraint->m_bUseBox = (Byte)((m_bInfinite || (m_fBoxX <= 0.0f) || (m_fBoxY <= 0.0f)) ? 0 : 1);
				pConstraint->m_vBoxSize.x = m_fBoxX;
				pConstraint->m_vBoxSize.y = m_fBoxY;
			}
		}

		/// <summary>
		/// Only Fan, Cyclone and GravityPoint carry an intensity; other types ignore it.
		/// </summary>
		unsafe public void SetIntensity(float fIntensity)
		{
			if (m_eType == ConstraintType_e.Fan)
				((VisParticleAffectorFan_cl*)m_pConstraint)->m_fIntensity = fIntensity;
			if (m_eType == ConstraintType_e.Cyclone)
				((VisParticleAffectorCyclone_cl*)m_pConstraint)->m_fIntensity = fIntensity;
			if (m_eType == ConstraintType_e.GravityPoint)
				((VisParticleAffectorGravityPoint_cl*)m_pConstraint)->m_fIntensity = fIntensity;
		}

		unsafe public void SetConeAngle(float fAngle)
		{
			if (m_eType == ConstraintType_e.Fan)
				((VisParticleAffectorFan_cl*)m_pConstraint)->m_fConeAngleDeg = fAngle;
		}

		/// <summary>
		/// For a Cyclone the length becomes its height; other types ignore it.
		/// </summary>
		unsafe public void SetLength(float fLength)
		{
			if (m_eType == ConstraintType_e.Cyclone)
				((VisParticleAffectorCyclone_cl*)m_pConstraint)->m_fHeight = fLength;
		}

		unsafe public void SetRandomness(float fVariation)
		{
			if (m_eType == ConstraintType_e.Fan)
				((VisParticleAffectorFan_cl*)m_pConstraint)->m_fVariationDeg = fVariation;
		}

		/// <summary>
		/// The affection bitmask lives on the base constraint struct, so this setter applies to
		/// every constraint type.
		/// </summary>
		unsafe public void SetAffectBitmask(UInt32 iMask)
		{
			if (m_pConstraint != null)
				m_pConstraint->m_iAffectionBitmask = (Int32)iMask;
		}

		unsafe public void SetReflectionNoise(float fNoise)
		{
			m_pConstraint->m_ReflectionNoise = fNoise;
		}

		public ConstraintType_e GetConstraintType() { return m_eType; }

		/// <summary>
		/// Null when the parameterless constructor was used. Otherwise it points at the native
		/// object sized for m_eType.
		/// </summary>
		unsafe VisParticleConstraint_cl*	m_pConstraint;

		// constraint type
		ConstraintType_e m_eType;

		// constraint position
		float m_fPosX;
		float m_fPosY;
		float m_fPosZ;

		// constraint orientation
		float m_fYaw;
		float m_fPitch;
		float m_fRoll;

		// constraint dimension
		float m_fBoxX;
		float m_fBoxY;
		float m_fBoxZ;

		// config values
		Boolean m_bInfinite;
	}

}
