/*
 * Wraps one native trigger object allocated in the constructor, and copies editor settings into
 * its fields. Position, orientation and rectangle size are written into native vectors, and each
 * of these calls then refreshes the trigger's visibility collector nodes. Radial shape setup is
 * left to a native helper. The remaining style setters only write one native field each. The
 * visibility flag stays on the managed side, and the local bounding box is a fixed cube.
 */
using System;
using CSharpFramework.Shapes;
using System.Runtime.InteropServices;
using CSharpFramework;
using CSharpFramework.Math;

namespace SilentManaged
{
	public class EngineInstanceTrigger : IEngineShapeInstance
	{
		#region members

		private bool _isVisible;
		unsafe private CTrigger* _trigger;

		#endregion

		unsafe public EngineInstanceTrigger()
		{
			// The native constructor runs in place on memory from VBaseAlloc_rel; every later
			// method dereferences this pointer.
			_trigger = Module1.CTrigger_CTrigger((CTrigger*)Module1.VBaseAlloc_rel((UInt32)sizeof(CTrigger)));
		}

		public override void SetVisible(bool bStatus)
		{
			// Only the managed flag changes; nothing is written to the native trigger.
			_isVisible = bStatus;
		}

		unsafe public override void SetPosition(float x, float y, float z)
		{
			VisVector_cl* pSetVal = &_trigger->m_vPosition;
			pSetVal->x = x; 
			pSetVal->y = y;
			pSetVal->z = z;
			Module1.CTrigger_UpdateVisibilityCollectorNodes(_trigger);
		}

		unsafe public override void SetOrientation(float yaw, float pitch, float roll)
		{
			// The three angles are packed into a vector: yaw into x, pitch into y and roll into z.
			VisVector_cl* pSetVal = &_trigger->m_vOrientation;
			pSetVal->x = yaw; 
			pSetVal->y = pitch;
			pSetVal->z = roll;
			Module1.CTrigger_UpdateVisibilityCollectorNodes(_trigger);
		}

		override public void SetScaling(float x, float y, float z)
		{
			// no scaling for triggers!
		}

		[return: MarshalAs(UnmanagedType.I1)]
		override public bool GetLocalBoundingBox(ref BoundingBox bbox)
		{
			// The box is a fixed cube with half-size 5, spanning -5 to 5 on each axis, whatever
			// the trigger's configured dimensions.
			float box = 5.0f;
			bbox.Set(-box, -box, -box, box, box, box);
			return true;
		}

		override public void TraceShape(CSharpFramework.Shapes.Shape3D ownerShape, Vector3F rayStart, Vector3F rayEnd, ref ShapeTraceResult result)
		{
		}

		///////////////////////////////////////////////////////////////////////////
		//       Style accessors
		///////////////////////////////////////////////////////////////////////////
		#region style accessors

		unsafe public void SetRadial(float radius, float height)
		{
			Module1.InitTriggerRadius(_trigger, radius, height);
		}

		unsafe public void SetRectangle(float width, float height, float depth)
		{
			// The dimension vector holds half-extents, so a width of 10 is stored as 5.
			_trigger->m_vDimension.x = 0.5f * width;
			_trigger->m_vDimension.y = 0.5f * height;
			_trigger->m_vDimension.z = 0.5f * depth;
			// Switches the display type field before the visibility nodes are refreshed.
			_trigger->m_eDisplayType = 2;

			Module1.CTrigger_UpdateVisibilityCollectorNodes(_trigger);
		}
		/// <summary>
		/// From here on each setter writes one native field without refreshing visibility collector
		/// nodes.
		/// </summary>
		unsafe public void SetWeatherParticleLocalSpace(Boolean a_bLocalSpace)
		{
			_trigger->m_bLocalSpace = a_bLocalSpace;
		}

		unsafe public void SetEnable(Boolean enable)
		{
			_trigger->m_bActive = enable;
		}
		
		unsafe public void SetFogStart(float a_fFogStart)
		{
			_trigger->m_fFogStart = a_fFogStart;
		}

		unsafe public void SetFogEnd(float a_fFogEnd)
		{
			_trigger->m_fFogEnd = a_fFogEnd;
		}
		
		unsafe public void SetFogRed(Int32 a_iFogRed)
		{
			_trigger->m_iFogRed = a_iFogRed;
		}

		unsafe public void SetFogGreen(Int32 a_iFogGreen)
		{
			_trigger->m_iFogGreen = a_iFogGreen;
		}

		unsafe public void SetFogBlue(Int32 a_iFogBlue)
		{
			_trigger->m_iFogBlue = a_iFogBlue;
		}

		unsafe public void SetTriggerActorType(Int32 type)
		{
			_trigger->m_iActorType = type;
		}

		unsafe public void SetHeightIsRelevant(Boolean a_bIsRelevant)
		{
			_trigger->m_bHeightIsRelevant = a_bIsRelevant;
		}

		unsafe public void SetInnerRangePerc(float fInnerRangePerc)
		{
			_trigger->m_fInnerRangePerc = fInnerRangePerc;
		}

		unsafe public void SetInnerFarClipRange(float fInnerFarClipRange)
		{
			_trigger->m_fInnerFarClipRange = fInnerFarClipRange;
		}

		unsafe public void SetKeepCamInside(Boolean a_bKeepInside)
		{
			_trigger->m_bKeepCamInside = a_bKeepInside;
		}

		unsafe public void SetAutoTrigger(Boolean a_bAutoTrigger)
		{
			_trigger->m_bAutoTrigger = a_bAutoTrigger;
		}

		unsafe public void SetTriggerDelayMin(float fMin)
		{
			_trigger->m_fDelayMinTime = fMin;
		}

		unsafe public void SetTriggerDelayMax(float fMax)
		{
			_trigger->m_fDelayMaxTime = fMax;
		}
		unsafe public void SetTriggerOnTurnEnd(Boolean a_bTrigger)
		{
			_trigger->m_bTriggerOnTurnEnd = a_bTrigger;
		}
		unsafe public void SetTriggerNumCanBeActivated(Int32 count)
		{
			_trigger->m_iNumStillCanBeActivated = count;
		}
		unsafe public void SetCustomDamage(Int32 damage)
		{
			_trigger->m_iCustomDamage = damage;
		}
		unsafe public void SetCustomDamageType(Int32 damageType)
		{
			_trigger->m_iCustomDamageType = damageType;
		}
		unsafe public void SetRenderSky(Boolean a_bRender)
		{
			_trigger->m_bRenderSky = a_bRender;
		}
		unsafe public void SetClearColorRed(Int32 col)
		{
			_trigger->m_iClearColorRed = col;
		}
		unsafe public void SetClearColorGreen(Int32 col)
		{
			_trigger->m_iClearColorGreen = col;
		}
		unsafe public void SetClearColorBlue(Int32 col)
		{
			_trigger->m_iClearColorBlue = col;
		}

		#endregion
	}
}
