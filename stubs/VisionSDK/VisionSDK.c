/*
 * Stand-in for the Vision engine and the game's engine plug-in (VisionSDK.dll), built into libVisionSDK.so.
 * It exports the entry points that SilentManaged's jobs call, under the names Module1.cs declares, and keeps
 * each object's engine-side state in a store that a host reads and sets by name:
 *   double VisionStandIn_Get(void* obj, const char* name);
 *   void VisionStandIn_Set(void* obj, const char* name, double value);
 * A name that was never set reads 0. The names:
 *   video settings (GetVideoSettings): AdapterCount and ResolutionCount0, ResolutionCount1, ... (the display
 *     device, set by the host), Adapter, ShowGridCellInfos
 *   common logic (EditorLogic_cl_GetCommonLogic): CompileCount
 *   the game itself (obj NULL): LanguageFile1Reloads ... LanguageFile4Reloads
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
