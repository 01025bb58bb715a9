/*
 * Adds cubemap controls to the entity wrapper. Each method reinterprets the base entity pointer as
 * a cubemap handle and either calls a native cubemap helper or writes handle fields directly.
 * Scaling requests are ignored. The class also carries two public editor flags; m_bExport is set
 * through SetExportAsEntity.
 */
using System;
using CSharpFramework;
using CSharpFramework.Math;
using System.Windows.Forms;
using SilentManaged;
using ManagedFramework;

namespace SilentManaged
{
	/// <summary>
	/// Map some cubemap functionality to the BaseEntity
	/// </summary>
	public class EngineInstanceCubemapEntity : EngineInstanceEntity
	{
		public EngineInstanceCubemapEntity(String objKey, String modelName) : base(objKey, modelName)
		{
		}

		override public void SetScaling(float x, float y, float z)
		{
			// ignore scaling
		}

		unsafe public void SetBlurPasses(int iNumPasses)
		{
			// The entity created by the base constructor is used as a cubemap handle through a
			// plain pointer cast.
			CubeMapHandle_cl* pCubemap = (CubeMapHandle_cl*)GetEntity();
			Module1.VisCubemapEntity_cl_SetBlurPasses(pCubemap, iNumPasses);
		}

		unsafe public void SetAutoGenMipMaps(Boolean bStatus)
		{
			CubeMapHandle_cl* pCubemap = (CubeMapHandle_cl*)GetEntity();
			Module1.VisCubemapEntity_cl_SetAutoGenMipMaps(pCubemap, bStatus);
		}

		unsafe public void UpdateCubemap()
		{
			CubeMapHandle_cl* pCubemap = (CubeMapHandle_cl*)GetEntity();
			Module1.VisCubemapEntity_cl_UpdateCubemap(pCubemap);
		}
		unsafe public void SetRenderFilterMask(UInt32	iMask)
		{
			CubeMapHandle_cl* pCubemap = (CubeMapHandle_cl*)GetEntity();
			// The unchecked cast keeps the bit pattern when the mask exceeds Int32.MaxValue, so
			// 0xFFFFFFFF reaches the native call as -1.
			Module1.VisCubemapEntity_cl_SetRenderFilterMask(pCubemap, unchecked((Int32)iMask));
		}
		unsafe public void SetClipPlanes(float fNear, float fFar)
		{
			CubeMapHandle_cl* pCubemap = (CubeMapHandle_cl*)GetEntity();
			Module1.VisCubemapEntity_cl_SetClipPlanes(pCubemap, fNear, fFar);
		}
		unsafe public void SetUpdateParams(Boolean bContinuous, float fInterval, Int32	iCount)
		{
			CubeMapHandle_cl* pCubemap = (CubeMapHandle_cl*)GetEntity();
			// Writes the update settings straight into the handle. The native field takes an
			// integer, so true becomes 1 and false becomes 0.
			pCubemap->m_iContinuousUpdate = bContinuous ? 1 : 0;
			pCubemap->m_fContinuousUpdateInterval = fInterval;
			pCubemap->m_iContinuousUpdateCount = iCount;
		}
	
		public Boolean		m_bSelected;
		public Boolean		m_bExport;

		public void SetExportAsEntity(Boolean bStatus) { m_bExport = bStatus; }
	}
}
