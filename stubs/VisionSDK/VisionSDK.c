/*
 * Stand-in for the Vision engine and the game's engine plug-in (VisionSDK.dll), built into libVisionSDK.so.
 * It exports the entry points that SilentManaged's jobs call, under the names Module1.cs declares, and keeps
 * each object's engine-side state in a store that a host reads and sets by name:
 *   double VisionStandIn_Get(void* obj, const char* name);
 *   void VisionStandIn_Set(void* obj, const char* name, double value);
 * A name that was never set reads 0.
 */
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
