/*
 * Managed mirrors of native engine structs, which the tests use to read and write native objects
 * through pointer casts at fixed byte offsets. Structs with fields must match the native byte
 * layout, because a wrong offset quietly reads a neighbouring field. The many empty structs carry
 * no data and serve only as pointer targets, such as VisObject3D_cl* or CEntityBase*. The
 * constraint and entity structs embed their base struct as the first field, m_Base, so a pointer
 * to any of them can also be read through that base.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Size = 16 pads the three 4-byte floats from 12 to 16 bytes, so the vectors in CTrigger sit on
/// 16-byte steps at 0, 16 and 32.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct VisVector_cl { public float x; public float y; public float z; }

/// <summary>
/// Explicit layout pins each field at the byte offset the native trigger uses; this struct is only
/// read through a pointer to the native object, never filled by value.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct CTrigger
{
	[FieldOffset(0)] public VisVector_cl m_vPosition;
	[FieldOffset(16)] public VisVector_cl m_vOrientation;
	[FieldOffset(32)] public VisVector_cl m_vDimension;
	/// <summary>
	/// Each bool takes one byte here, at 48 to 54; byte 55 is left alone so that the float that
	/// follows starts 4-byte aligned at 56.
	/// </summary>
	[FieldOffset(48)] public bool m_bActive;
	[FieldOffset(49)] public bool m_bLocalSpace;
	[FieldOffset(50)] public bool m_bHeightIsRelevant;
	[FieldOffset(51)] public bool m_bKeepCamInside;
	[FieldOffset(52)] public bool m_bAutoTrigger;
	[FieldOffset(53)] public bool m_bTriggerOnTurnEnd;
	[FieldOffset(54)] public bool m_bRenderSky;
	[FieldOffset(56)] public float m_fFogStart;
	[FieldOffset(60)] public float m_fFogEnd;
	[FieldOffset(64)] public int m_iFogRed;
	[FieldOffset(68)] public int m_iFogGreen;
	[FieldOffset(72)] public int m_iFogBlue;
	[FieldOffset(76)] public int m_iActorType;
	[FieldOffset(80)] public float m_fInnerRangePerc;
	[FieldOffset(84)] public float m_fInnerFarClipRange;
	/// <summary>
	/// No field covers bytes 92 to 107; TriggerTests reads the three radial floats at offset 96
	/// through raw pointer arithmetic instead.
	/// </summary>
	[FieldOffset(88)] public int m_eDisplayType;
	[FieldOffset(108)] public float m_fDelayMinTime;
	[FieldOffset(112)] public float m_fDelayMaxTime;
	[FieldOffset(116)] public int m_iNumStillCanBeActivated;
	[FieldOffset(120)] public int m_iCustomDamage;
	[FieldOffset(124)] public int m_iCustomDamageType;
	[FieldOffset(128)] public int m_iClearColorRed;
	[FieldOffset(132)] public int m_iClearColorGreen;
	[FieldOffset(136)] public int m_iClearColorBlue;
}

/// <summary>
/// Only three fields of the native particle are mirrored, at their offsets, so this struct is
/// meaningful only behind a pointer to the real object.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CParticle
{
	/// <summary>
	/// In a 64-bit process this pointer fills bytes 124 to 131, which is why the next field starts
	/// at 132.
	/// </summary>
	[FieldOffset(124)] public VisObject3D_cl* m_pInstance;
	[FieldOffset(132)] public int m_iVisibilityFlags;
	[FieldOffset(136)] public bool m_bExternallyHidden;
}

/// <summary>
/// Sequential layout, and every derived constraint or affector struct below puts this as its first
/// field, so its fields sit at the same place in each of them.
/// </summary>
public struct VisParticleConstraint_cl
{
	/// <summary>
	/// The enum declares no members; tests cast m_Reflection to
	/// EngineInstanceConstraint.ConstraintReflectionType_e to compare it, and the field keeps the
	/// enum's int size.
	/// </summary>
	public enum enumConstraintReflection { }

	public enumConstraintReflection m_Reflection;
	public float m_ReflectionPersistance;
	public int m_iAffectionBitmask;
	public float m_ReflectionNoise;
}

public struct VisParticleConstraintGroundPlane_cl { public VisParticleConstraint_cl m_Base; }
/// <summary>
/// m_bUseBox is a byte, not a bool, so tests compare it with 0 and 1.
/// </summary>
public struct VisParticleConstraintPlane_cl { public VisParticleConstraint_cl m_Base; public byte m_bUseBox; public VisVector_cl m_vBoxSize; }
public struct VisParticleConstraintSphere_cl { public VisParticleConstraint_cl m_Base; public float m_fRadius; public bool m_bInside; }
public struct VisParticleConstraintInfCylinder_cl { public VisParticleConstraint_cl m_Base; public float m_fRadius; public bool m_bInside; }
public struct VisParticleConstraintAABox_cl { public VisParticleConstraint_cl m_Base; public bool m_bInverted; public VisVector_cl m_vHalfExtents; }
public struct VisParticleConstraintPoint_cl { public VisParticleConstraint_cl m_Base; public float m_fRadius; }
public struct VisParticleAffectorFan_cl { public VisParticleConstraint_cl m_Base; public float m_fIntensity; public float m_fConeAngleDeg; public float m_fVariationDeg; }
public struct VisParticleAffectorCyclone_cl { public VisParticleConstraint_cl m_Base; public float m_fTopRadius; public float m_fHeight; public float m_fIntensity; }
public struct VisParticleAffectorGravityPoint_cl { public VisParticleConstraint_cl m_Base; public float m_fRadius; public float m_fIntensity; }

public struct VisBaseEntity_cl { public bool m_bCastStaticShadows; }
/// <summary>
/// The entity base comes first, so the pointer from GetEntity can be read either as
/// VisBaseEntity_cl or as this cubemap struct.
/// </summary>
public struct CubeMapHandle_cl { public VisBaseEntity_cl m_Base; public int m_iContinuousUpdate; public float m_fContinuousUpdateInterval; public int m_iContinuousUpdateCount; }

public unsafe struct VString { public sbyte* m_pString; }
public unsafe struct EntityWeakPointer { public CEntityBase* value; }

public struct CString { public struct SStringData { } }
public struct se_translator { public struct exception { } public struct no_memory { } public struct access_violation { } }

/// <summary>
/// Empty structs, including the ones in the std and b namespaces, exist so that pointer types
/// naming them compile; they have no fields to read.
/// </summary>
public struct bf { }
public struct CEntityBase { }
public struct CEntityContainer { }
public struct CGame { }
public struct CGrid { }
public struct CLanguageManager { }
public struct CLevel { }
public struct Config { }
public struct CQuestManager { }
public struct CScriptManager { }
public struct CTriggerManager { }
public struct EntityRecord { }
public struct GameException { }
public struct IDirect3DBaseTexture9 { }
public struct IVFileOutStream { }
public struct IVisPlugin_cl { }
public struct IVObjectComponent { }
public struct IVPhysicsParticleCollection_cl { }
public struct IVRenderInterface { }
public struct Manager { }
public struct ManagedResourcePtr { }
public struct ParticleGroupBase_cl { }
public struct RefTargetPtr { }
public struct tagPALETTEENTRY { }
public struct TiXmlElement { }
public struct TiXmlNode { }
public struct TiXmlParsingData { }
public struct TiXmlText { }
public struct TiXmlUnknown { }
public struct TriggerActor { }
public struct VArchive { }
public struct VBBoxf { }
public struct VColorRef { }
public struct VCompiledTechnique { }
public struct VManagedResource { }
public struct VPList { }
public struct VRefTarget { }
public struct VResourceSnapshot { }
public struct VShaderEffectLib { }
public struct VShapeLinkConfig { }
public struct VSimpleRenderState_t { }
public struct VStrDictionary { }
public struct VTechniqueConfig { }
public struct VType { }
public struct VTypedObject { }
public struct VTypeManager { }
public struct VVariableAttributeInfo { }
public struct VVertex3f { }
public struct VisAnimSequence_cl { }
public struct VisAnimSequenceSet_cl { }
public struct VisBoundingBox_cl { }
public struct VisCollisionToolkit_cl { }
public struct VisEditorManager_cl { }
public struct VisEntityCollection_cl { }
public struct VisEntityTemplate_cl { }
public struct VisFile_cl { }
public struct VisGame_cl { }
public struct VisMath_cl { }
public struct VisMatrix3x3_cl { }
public struct VisModel_cl { }
public struct VisObject3D_cl { }
public struct VisObject3DTemplate_cl { }
public struct VisParticleEffect_cl { }
public struct VisRenderContext_cl { }
public struct VisRenderContextManager_cl { }
public struct VisShaders_cl { }
public struct VisShaderSet_cl { }
public struct VisSurface_cl { }
public struct VisSurfaceTextureSet_cl { }
public struct VisSystem_cl { }
public struct VisTraceLineInfo_t { }
public struct VisTypedEngineObject_cl { }
public struct VisVariable_cl { }
public struct VisZoneResource_cl { }
public struct _EXCEPTION_POINTERS { }
public struct _s__ThrowInfo { }

namespace std
{
	public struct _Container_base_aux { }
	public struct az { }
	public struct bb { public struct const_iterator { } }
	public struct bg { public struct _Node { } }
	public struct co { }
	public struct dp { }
	public struct exception { }
	public struct o { }
	public struct p { }
	public struct q { }
}

namespace b
{
	public struct Progress { public enum State { Uninitialized } }
	public struct ThisModule { }
	public struct LanguageSupport { }
	public struct NativeHandleSlot { }
	public enum __enative_startup_state { __uninitialized }
}
