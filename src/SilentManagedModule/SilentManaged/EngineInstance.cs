/*
 * Wraps one native engine entity and forwards editor settings to it. The constructor turns the
 * object key into an ANSI buffer and then a native VString, and asks the entity container to
 * create an entity. It then sets the entity's mesh from the model name and frees each temporary
 * buffer straight after use. The entity pointer sits in a natively allocated weak pointer.
 * GetEntity reads through that weak pointer and returns null when there is none, and each setter
 * checks it before touching the engine. The effective visibility mask comes from two fields
 * together, m_bVisible and m_iVisibleBitmask, and only UpdateVisibleBitmask pushes it to the
 * engine.
 */
using System;
using System.Runtime.InteropServices;
using CSharpFramework.Math;
using ManagedFramework;
using SilentManaged;
using CSharpFramework;

namespace SilentManaged
{
	/// <summary>
	/// Provides functionality for EngineEntity objects. All entity shapes
	/// that have an engine interpretation, must derive from this class.
	/// </summary>
	public class EngineInstanceEntity : ManagedFramework.IEngineInstanceObject3D
	{
		unsafe public EngineInstanceEntity(String objKey, String modelName)
		{
			m_pStrObjKey = objKey;
			m_pStrModelName = modelName;
			m_bVisible = true;
			// All 32 bits are set, so until SetVisibleBitmask is called a visible entity passes
			// the full mask to the engine.
			m_iVisibleBitmask = 0xFFFFFFFF;

			IntPtr pKey = Marshal.StringToHGlobalAnsi(m_pStrObjKey);
			VString sKey;
			Module1.VString_VString(&sKey, (sbyte*)pKey);
			// The container call works from the native key string, so the VString must exist
			// before this call and is released only after it.
			CEntityBase* pEntity = Module1.CEntityContainer_CreateEntity(Module1.GetEntityContainer(), &sKey);
			Module1.VString_Free(&sKey);
			Marshal.FreeHGlobal(pKey);

			IntPtr pModel = Marshal.StringToHGlobalAnsi(m_pStrModelName);
			Module1.VisBaseEntity_cl_SetMesh((VisBaseEntity_cl*)pEntity, (sbyte*)pModel);
			Marshal.FreeHGlobal(pModel);

			// The entity is reached through a weak-pointer struct allocated in native memory with
			// VBaseAlloc_rel. GetEntity dereferences this struct rather than keeping pEntity in a
			// field.
			m_pEntityWP = (EntityWeakPointer*)Module1.VBaseAlloc_rel((UInt32)sizeof(EntityWeakPointer));
			m_pEntityWP->value = pEntity;
			// Pushes the initial visible state and mask together, so the engine starts with the
			// same state that the managed fields hold.
			UpdateVisibleBitmask();
		}

		public override void SetVisible(bool bStatus)
		{
			m_bVisible = bStatus;
			UpdateVisibleBitmask();
		}

		// implement abstract functions	
		unsafe public override void* GetObject3D()
		{
			return GetEntity();
		}
		unsafe public void UpdateVisibleBitmask()
		{
			if (GetEntity() != null)
			{
				// The stored mask is replaced by 0 while hidden and is not overwritten. For
				// example, hidden gives 0, and visible with 0x0000000F gives 15. The default
				// 0xFFFFFFFF keeps its bits and reads as -1 as an Int32.
				Int32 iMask = (m_bVisible ? (Int32)m_iVisibleBitmask : 0);
				Module1.VisBaseEntity_cl_SetVisibleBitmask(GetEntity(), iMask);
			}
		}
		public void SetVisibleBitmask(UInt32 iMask)
		{
			// The mask is stored even while hidden, so a later SetVisible(true) applies it without
			// another call.
			m_iVisibleBitmask = iMask;
			UpdateVisibleBitmask();
		}
		unsafe public void SetLightInfluenceBitmask(UInt32 iMask)
		{
			if (GetEntity() != null)
			{
				Module1.VisBaseEntity_cl_SetLightInfluenceBitmask(GetEntity(), iMask);
			}
		}
		unsafe public void SetCastDynamicShadows(Boolean bStatus)
		{
			if (GetEntity() != null)
			{
				// The native setter takes an integer flag, so true becomes 1 and false becomes 0.
				Module1.VisBaseEntity_cl_SetCastDynamicShadows(GetEntity(), bStatus ? 1 : 0);
			}
		}
		unsafe public void SetCastStaticShadows(Boolean bStatus)
		{
			if (GetEntity() != null)
			{
				// Writes the native field directly, with no engine call to propagate the change.
				GetEntity()->m_bCastStaticShadows = bStatus;
			}
		}
		unsafe public void SetFarClipDistance(float fDist)
		{
			if (GetEntity() != null)
			{
				Module1.VisBaseEntity_cl_SetFarClipDistance(GetEntity(), fDist);
			}
		}
		unsafe public void SetPrimarySortingKey(sbyte iValue)
		{
			if (GetEntity() != null)
			{				
				Module1.VisBaseEntity_cl_SetPrimarySortingKey(GetEntity(), iValue);
			}
		}
		unsafe public void SetLightmapGranularity(float fValue)
		{
			if (GetEntity() != null)
			{
				Module1.VisBaseEntity_cl_SetLightmapGranularity(GetEntity(), fValue);
			}
		}
		// access functions for derived entities
		unsafe public VisBaseEntity_cl* GetEntity() { return m_pEntityWP != null	? (VisBaseEntity_cl*)m_pEntityWP->value	: null; }

		// members for engine linking
		unsafe private VShapeLinkConfig*	m_pCustomLinkInfo;
		unsafe private EntityWeakPointer* m_pEntityWP;
		UInt32 m_iVisibleBitmask;
		Boolean m_bVisible;

		private String m_pStrObjKey;
		private String m_pStrModelName;
	}
}
