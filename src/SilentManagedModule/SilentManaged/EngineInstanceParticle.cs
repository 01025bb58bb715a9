/*
 * Wraps one native particle object that loads an effect file and owns an emitter instance. The
 * constructor allocates and constructs the native object, then loads the effect from an ANSI copy
 * of the path that is freed straight after. Most methods return early when the native object or
 * its emitter instance is null. Several changes restart the emitter when it is halted.
 * BeginUpdateParams and EndUpdateParams form a counter that suppresses RespawnAllParticles until
 * the outermost End call. A static field holds one preview mode shared by every instance.
 */
using System;
using System.Runtime.InteropServices;
using CSharpFramework;
using CSharpFramework.Math;
using CSharpFramework.Shapes;
using ManagedFramework;
using SilentManaged;

namespace SilentManaged
{
	/// <summary>
	/// Map some Particle entity instance functionality that the engine is responsible for.
	/// </summary>
	public class EngineInstanceParticle : ManagedFramework.IEngineInstanceObject3D
	{
		#region ctors

		unsafe public EngineInstanceParticle(String effectFile)
		{
			// Native memory comes from VBaseAlloc_rel and the constructor runs in place on it; the
			// returned pointer is the one kept.
			_pParticle = Module1.CParticle_CParticle((CParticle*)Module1.VBaseAlloc_rel((UInt32)sizeof(CParticle)));
			IntPtr pFile = Marshal.StringToHGlobalAnsi(effectFile);
			Module1.CParticle_LoadEffect(_pParticle, (sbyte*)pFile);
			Marshal.FreeHGlobal(pFile);
		}

		// unmanaged instance handle
		unsafe private CParticle* _pParticle;

		#endregion

		/// <summary>
		/// Stores the status in the native hidden flag, then calls ApplyParticleEmitRate, as
		/// SetVisibleBitmask does after changing the visibility flags.
		/// </summary>
		unsafe public override void SetVisible(bool bStatus)
		{
			if (_pParticle != null) 
			{
				_pParticle->m_bExternallyHidden = bStatus;
				Module1.ApplyParticleEmitRate(_pParticle);
			}
		}
		unsafe public override void SetScaling(float x, float y, float z)
		{
			if (_pParticle == null || _pParticle->m_pInstance== null) return;
			// The emitter takes one uniform scale, so the three axes are averaged. For example,
			// (1, 2, 3) becomes 2.
			Module1.ParticleEmitter_cl_SetUniformScaling(_pParticle->m_pInstance, (x+y+z)/3.0f);
			if (IsHalted())
				Module1.ParticleEmitter_cl_Restart(_pParticle->m_pInstance, true);
		}
		unsafe override public void* GetObject3D()
		{
			if (_pParticle == null || _pParticle->m_pInstance == null)
				return null;
			return _pParticle->m_pInstance;
		}

		/// <summary>
		/// The angles are stored even when there is no emitter instance yet. The native orientation
		/// call receives the particle object rather than the emitter instance.
		/// </summary>
		unsafe public override void SetOrientation(float yaw, float pitch, float roll)
		{

			m_fYaw = yaw;
			m_fPitch = pitch;
			m_fRoll = roll;

			if (_pParticle == null || _pParticle->m_pInstance == null) return;

			base.SetOrientation(yaw, pitch, roll);

			Module1.ParticleEmitter_cl_SetOrientation(_pParticle, yaw, pitch, roll);

			if (IsHalted())
				Module1.ParticleEmitter_cl_Restart(_pParticle->m_pInstance, true);
		}

		unsafe public void SetVisibleBitmask(UInt32 iMask)
		{
			if (_pParticle == null) return;
			_pParticle->m_iVisibilityFlags = (Int32)iMask;
			Module1.ApplyParticleEmitRate(_pParticle);
		}

		unsafe public void RespawnAllParticles()
		{
			if (_pParticle == null || _pParticle->m_pInstance == null) return;
			// While any Begin/End block is open this does nothing. EndUpdateParams calls it again
			// once the counter returns to zero.
			if (m_iUpdateLockCtr == 0)
				Module1.ParticleEmitter_cl_Restart(_pParticle->m_pInstance, true);
		}

		public void BeginUpdateParams()
		{
			// Calls must be paired with EndUpdateParams. For example, after Begin, Begin, three
			// respawn requests, End and End, only the final End restarts the emitter, once.
			m_iUpdateLockCtr++;
		}

		public void EndUpdateParams()
		{
			m_iUpdateLockCtr--;
			if (m_iUpdateLockCtr == 0)
				RespawnAllParticles();
		}

		unsafe public void SetPaused(bool bStatus)
		{
			if (_pParticle == null) return;
			if (_pParticle->m_pInstance != null)
				Module1.ParticleEmitter_cl_Pause(_pParticle->m_pInstance, bStatus);
		}

		unsafe public void SetHalted(bool bStatus)
		{
			if (_pParticle == null) return;
			if (_pParticle->m_pInstance != null)
				Module1.ParticleEmitter_cl_Halt(_pParticle->m_pInstance, bStatus);
		}

		unsafe public bool IsHalted()
		{
			return Module1.ParticleEmitter_cl_IsHalted(_pParticle->m_pInstance);
		}

		unsafe public void AddConstraint(EngineInstanceConstraint pConstraint)
		{

			if (_pParticle == null || _pParticle->m_pInstance == null) return;

			Module1.ParticleEmitter_cl_AddConstraint(_pParticle->m_pInstance, pConstraint.GetConstraint());
			// After adding the constraint, the emitter's last bounding box is recomputed with it,
			// passing false as the last argument.
			Module1.ParticleEmitter_cl_ComputeLastBoundingBox(_pParticle->m_pInstance, pConstraint.GetConstraint(), false);

		}

		unsafe public void RemoveConstraint(EngineInstanceConstraint pConstraint)
		{
			if (_pParticle == null || _pParticle->m_pInstance == null) return;

			Module1.ParticleEmitter_cl_RemoveConstraint(_pParticle->m_pInstance, pConstraint.GetConstraint());

			if (IsHalted())
				Module1.ParticleEmitter_cl_Restart(_pParticle->m_pInstance, true);
		}

		unsafe public void RemoveAllConstraints()
		{
			if (_pParticle == null || _pParticle->m_pInstance == null) return;

			Module1.ParticleEmitter_cl_RemoveAllConstraints(_pParticle->m_pInstance);

			if (IsHalted())
				Module1.ParticleEmitter_cl_Restart(_pParticle->m_pInstance, true);
			
		}

		Int32					m_iUpdateLockCtr;
		float					m_fYaw;
		float					m_fPitch;
		float					m_fRoll;
		float					m_fPosX;
		float					m_fPosY;
		float					m_fPosZ;


		// previews

		public static void SetPreviewType(ParticlePreviewType_e mode)
		{
			g_CurrentPreviewType = mode;
		}

		/// <summary>
		/// Static, so SetPreviewType changes the mode for every particle instance at once. It
		/// starts at None.
		/// </summary>
		private static ParticlePreviewType_e g_CurrentPreviewType = ParticlePreviewType_e.None;

		unsafe protected 
			void RenderPreview_Textures(CSharpFramework.VisionViewBase view, IVRenderInterface* pRI, ParticleGroupBase_cl* pGroup)
		{
		}

		unsafe protected 
			void RenderPreview_ParticleProperties(CSharpFramework.VisionViewBase view, IVRenderInterface* pRI, ParticleGroupBase_cl* pGroup)
		{
		}
	}
}
