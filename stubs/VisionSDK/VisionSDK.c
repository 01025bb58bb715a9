/*
 * Stand-in for the Vision engine and the game's engine plug-in (VisionSDK.dll), built into libVisionSDK.so.
 * It exports the entry points that SilentManaged calls, under the names Module1.cs declares, and keeps
 * each object's engine-side state in a store that a host reads and sets by name:
 *   double VisionStandIn_Get(void* obj, const char* name);
 *   void VisionStandIn_Set(void* obj, const char* name, double value);
 * A name that was never set reads 0. The names:
 *   video settings (GetVideoSettings): AdapterCount and ResolutionCount0, ResolutionCount1, ... (the display
 *     device, set by the host), Adapter, ShowGridCellInfos
 *   common logic (EditorLogic_cl_GetCommonLogic): CompileCount
 *   the game itself (obj NULL): LanguageFile1Reloads ... LanguageFile4Reloads
 *   an entity: HasModel, VisibleBitmask, LightInfluenceBitmask, CastDynamicShadows, FarClipDistance,
 *     PrimarySortingKey, LightmapGranularity; as a cubemap: BlurPasses, AutoGenMipMaps, RenderFilterMask,
 *     NearClipPlane, FarClipPlane, CubemapUpdates
 *   any 3D object (a constraint, an effect): PositionX, PositionY, PositionZ, Yaw, Pitch, Roll
 *   a particle effect: VisibleBitmask, UniformScaling, Paused, Halted, Restarts, ConstraintCount
 *   a trigger: VisibilityUpdates
 */
#include <stdbool.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct StoreEntry
{
	void* obj;
	char name[48];
	double value;
	struct StoreEntry* next;
} StoreEntry;

typedef struct
{
	bool m_bCastStaticShadows;
} VisBaseEntity_cl;

typedef struct
{
	VisBaseEntity_cl m_Base;
	int m_iContinuousUpdate;
	float m_fContinuousUpdateInterval;
	int m_iContinuousUpdateCount;
} CubeMapHandle_cl;

typedef struct
{
	char* m_pString;
} VString;

typedef struct
{
	int m_Reflection;
	float m_ReflectionPersistance;
	int m_iAffectionBitmask;
	float m_ReflectionNoise;
} VisParticleConstraint_cl;

typedef struct __attribute__((packed))
{
	char m_Unknown[124];
	void* m_pInstance;
	int m_iVisibilityFlags;
	bool m_bExternallyHidden;
} CParticle;

typedef struct
{
	VisParticleConstraint_cl** m_pConstraints;
	int m_iConstraintCount;
} VisParticleEffect_cl;

static StoreEntry* g_pStore;

static StoreEntry* FindEntry(void* obj, const char* name)
{
	for (StoreEntry* e = g_pStore; e; e = e->next)
		if (e->obj == obj && strcmp(e->name, name) == 0)
			return e;
	return NULL;
}

double VisionStandIn_Get(void* obj, const char* name)
{
	StoreEntry* e = FindEntry(obj, name);
	return e ? e->value : 0.0;
}

void VisionStandIn_Set(void* obj, const char* name, double value)
{
	StoreEntry* e = FindEntry(obj, name);
	if (!e)
	{
		e = calloc(1, sizeof(StoreEntry));
		e->obj = obj;
		strncpy(e->name, name, sizeof(e->name) - 1);
		e->next = g_pStore;
		g_pStore = e;
	}
	e->value = value;
}

/* the engine's allocator; memory comes zeroed */
void* VBaseAlloc_rel(unsigned int size)
{
	return calloc(1, size);
}

void VBaseDealloc_rel(void* ptr)
{
	free(ptr);
}

static void Count(void* obj, const char* name)
{
	VisionStandIn_Set(obj, name, VisionStandIn_Get(obj, name) + 1);
}

static char g_VideoSettings;
static char g_CommonLogic;

void* GetVideoSettings(void)
{
	return &g_VideoSettings;
}

int VideoSettings_GetAdapterCount(void* pSettings)
{
	return (int)VisionStandIn_Get(pSettings, "AdapterCount");
}

int VideoSettings_GetAdapter(void* pSettings)
{
	return (int)VisionStandIn_Get(pSettings, "Adapter");
}

void VideoSettings_SetAdapter(void* pSettings, int iAdapter)
{
	VisionStandIn_Set(pSettings, "Adapter", iAdapter);
}

int VideoSettings_GetResolutionCount(void* pSettings, int iAdapter)
{
	char name[32];
	snprintf(name, sizeof(name), "ResolutionCount%d", iAdapter);
	return (int)VisionStandIn_Get(pSettings, name);
}

void VideoSettings_SetShowGridCellInfos(void* pSettings, bool bEnable)
{
	VisionStandIn_Set(pSettings, "ShowGridCellInfos", bEnable);
}

void* EditorLogic_cl_GetCommonLogic(void)
{
	return &g_CommonLogic;
}

void EditorLogic_cl_CompileGame(void* pLogic)
{
	Count(pLogic, "CompileCount");
}

void ReloadLanguageFile1(void) { Count(NULL, "LanguageFile1Reloads"); }
void ReloadLanguageFile2(void) { Count(NULL, "LanguageFile2Reloads"); }
void ReloadLanguageFile3(void) { Count(NULL, "LanguageFile3Reloads"); }
void ReloadLanguageFile4(void) { Count(NULL, "LanguageFile4Reloads"); }

VString* VString_VString(VString* pThis, const char* szText)
{
	pThis->m_pString = strdup(szText);
	return pThis;
}

void VString_Free(VString* pThis)
{
	free(pThis->m_pString);
	pThis->m_pString = NULL;
}

static char g_EntityContainer;

void* GetEntityContainer(void)
{
	return &g_EntityContainer;
}

/* every key makes a plain entity, large enough to serve as a cubemap */
VisBaseEntity_cl* CEntityContainer_CreateEntity(void* pContainer, VString* pKey)
{
	return VBaseAlloc_rel(sizeof(CubeMapHandle_cl));
}

int VisBaseEntity_cl_SetMesh(VisBaseEntity_cl* pEntity, const char* szFile)
{
	FILE* pFile = fopen(szFile, "rb");
	if (!pFile)
		return 0;
	fclose(pFile);
	VisionStandIn_Set(pEntity, "HasModel", 1);
	return 1;
}

void VisBaseEntity_cl_SetVisibleBitmask(VisBaseEntity_cl* pEntity, unsigned int iMask)
{
	VisionStandIn_Set(pEntity, "VisibleBitmask", iMask);
}

void VisBaseEntity_cl_SetLightInfluenceBitmask(VisBaseEntity_cl* pEntity, unsigned int iMask)
{
	VisionStandIn_Set(pEntity, "LightInfluenceBitmask", iMask);
}

void VisBaseEntity_cl_SetCastDynamicShadows(VisBaseEntity_cl* pEntity, int iStatus)
{
	VisionStandIn_Set(pEntity, "CastDynamicShadows", iStatus);
}

void VisBaseEntity_cl_SetFarClipDistance(VisBaseEntity_cl* pEntity, float fDist)
{
	VisionStandIn_Set(pEntity, "FarClipDistance", fDist);
}

void VisBaseEntity_cl_SetPrimarySortingKey(VisBaseEntity_cl* pEntity, signed char iKey)
{
	VisionStandIn_Set(pEntity, "PrimarySortingKey", iKey);
}

void VisBaseEntity_cl_SetLightmapGranularity(VisBaseEntity_cl* pEntity, float fValue)
{
	VisionStandIn_Set(pEntity, "LightmapGranularity", fValue);
}

void VisCubemapEntity_cl_UpdateCubemap(CubeMapHandle_cl* pCubemap)
{
	Count(pCubemap, "CubemapUpdates");
}

void VisCubemapEntity_cl_SetClipPlanes(CubeMapHandle_cl* pCubemap, float fNear, float fFar)
{
	VisionStandIn_Set(pCubemap, "NearClipPlane", fNear);
	VisionStandIn_Set(pCubemap, "FarClipPlane", fFar);
}

void VisCubemapEntity_cl_SetBlurPasses(CubeMapHandle_cl* pCubemap, int iPasses)
{
	VisionStandIn_Set(pCubemap, "BlurPasses", iPasses);
}

void VisCubemapEntity_cl_SetAutoGenMipMaps(CubeMapHandle_cl* pCubemap, bool bStatus)
{
	VisionStandIn_Set(pCubemap, "AutoGenMipMaps", bStatus);
}

void VisCubemapEntity_cl_SetRenderFilterMask(CubeMapHandle_cl* pCubemap, unsigned int iMask)
{
	VisionStandIn_Set(pCubemap, "RenderFilterMask", iMask);
}

void VisObject3D_cl_SetPosition(void* pObject, float x, float y, float z)
{
	VisionStandIn_Set(pObject, "PositionX", x);
	VisionStandIn_Set(pObject, "PositionY", y);
	VisionStandIn_Set(pObject, "PositionZ", z);
}

void VisObject3D_cl_SetOrientation(void* pObject, float yaw, float pitch, float roll)
{
	VisionStandIn_Set(pObject, "Yaw", yaw);
	VisionStandIn_Set(pObject, "Pitch", pitch);
	VisionStandIn_Set(pObject, "Roll", roll);
}

VisParticleConstraint_cl* VisParticleConstraint_cl_VisParticleConstraint_cl(VisParticleConstraint_cl* pThis, int eReflection, float fPersistance)
{
	pThis->m_Reflection = eReflection;
	pThis->m_ReflectionPersistance = fPersistance;
	return pThis;
}

CParticle* CParticle_CParticle(CParticle* pThis)
{
	pThis->m_pInstance = NULL;
	return pThis;
}

bool CParticle_LoadEffect(CParticle* pThis, const char* szFile)
{
	FILE* pFile = fopen(szFile, "rb");
	if (!pFile)
		return false;
	fclose(pFile);
	pThis->m_pInstance = VBaseAlloc_rel(sizeof(VisParticleEffect_cl));
	return true;
}

void VisParticleEffect_cl_SetVisibleBitmask(VisParticleEffect_cl* pEffect, unsigned int iMask)
{
	VisionStandIn_Set(pEffect, "VisibleBitmask", iMask);
}

void ParticleEmitter_cl_SetOrientation(CParticle* pParticle, float yaw, float pitch, float roll)
{
	VisObject3D_cl_SetOrientation(pParticle->m_pInstance, yaw, pitch, roll);
}

void ParticleEmitter_cl_SetUniformScaling(VisParticleEffect_cl* pEffect, float fScale)
{
	VisionStandIn_Set(pEffect, "UniformScaling", fScale);
}

void ParticleEmitter_cl_Restart(VisParticleEffect_cl* pEffect, bool bRespawn)
{
	Count(pEffect, "Restarts");
}

void ParticleEmitter_cl_Pause(VisParticleEffect_cl* pEffect, bool bStatus)
{
	VisionStandIn_Set(pEffect, "Paused", bStatus);
}

void ParticleEmitter_cl_Halt(VisParticleEffect_cl* pEffect, bool bStatus)
{
	VisionStandIn_Set(pEffect, "Halted", bStatus);
}

bool ParticleEmitter_cl_IsHalted(VisParticleEffect_cl* pEffect)
{
	return VisionStandIn_Get(pEffect, "Halted") != 0;
}

static int FindConstraint(VisParticleEffect_cl* pEffect, VisParticleConstraint_cl* pConstraint)
{
	for (int i = 0; i < pEffect->m_iConstraintCount; i++)
		if (pEffect->m_pConstraints[i] == pConstraint)
			return i;
	return -1;
}

void ParticleEmitter_cl_AddConstraint(VisParticleEffect_cl* pEffect, VisParticleConstraint_cl* pConstraint)
{
	if (FindConstraint(pEffect, pConstraint) >= 0)
		return;
	pEffect->m_pConstraints = realloc(pEffect->m_pConstraints, (pEffect->m_iConstraintCount + 1) * sizeof(VisParticleConstraint_cl*));
	pEffect->m_pConstraints[pEffect->m_iConstraintCount++] = pConstraint;
	VisionStandIn_Set(pEffect, "ConstraintCount", pEffect->m_iConstraintCount);
}

/* no particles are simulated here, so there is no last bounding box to grow */
void ParticleEmitter_cl_ComputeLastBoundingBox(VisParticleEffect_cl* pEffect, VisParticleConstraint_cl* pConstraint, bool bOnlyThis)
{
}

void ParticleEmitter_cl_RemoveConstraint(VisParticleEffect_cl* pEffect, VisParticleConstraint_cl* pConstraint)
{
	int i = FindConstraint(pEffect, pConstraint);
	if (i < 0)
		return;
	pEffect->m_pConstraints[i] = pEffect->m_pConstraints[--pEffect->m_iConstraintCount];
	VisionStandIn_Set(pEffect, "ConstraintCount", pEffect->m_iConstraintCount);
}

void ParticleEmitter_cl_RemoveAllConstraints(VisParticleEffect_cl* pEffect)
{
	pEffect->m_iConstraintCount = 0;
	VisionStandIn_Set(pEffect, "ConstraintCount", 0);
}

void* CTrigger_CTrigger(void* pThis)
{
	return pThis;
}

void CTrigger_UpdateVisibilityCollectorNodes(void* pTrigger)
{
	Count(pTrigger, "VisibilityUpdates");
}
