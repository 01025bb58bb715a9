/*
 * Tests for EngineInstanceEntity and EngineInstanceCubemapEntity, using an empty temp file as the
 * model path. Each test builds an entity, calls its setters and reads the results back from the
 * native object, by name through VisionStandIn or straight from the struct mirror where a field
 * exists. Appending ".missing" to the path gives a file that does not exist, for the load-failure
 * case.
 */
using System.IO;
using SilentManaged;
using Xunit;

public unsafe class EntityTests
{
	static readonly string ModelFile = Path.GetTempFileName();

	[Fact]
	public void EntityIsCreatedAndTakesItsSettings()
	{
		EngineInstanceEntity entity = new EngineInstanceEntity("barrel", ModelFile);
		entity.SetVisible(true);
		entity.SetVisibleBitmask(0xF0);
		entity.SetLightInfluenceBitmask(3);
		entity.SetCastDynamicShadows(true);
		entity.SetCastStaticShadows(true);
		entity.SetFarClipDistance(500);
		entity.SetPrimarySortingKey(7);
		entity.SetLightmapGranularity(0.25f);

		void* pEntity = entity.GetEntity();
		Assert.Equal(1, VisionStandIn.Get(pEntity, "HasModel"));
		Assert.Equal(0xF0, VisionStandIn.Get(pEntity, "VisibleBitmask"));
		Assert.Equal(3, VisionStandIn.Get(pEntity, "LightInfluenceBitmask"));
		Assert.Equal(1, VisionStandIn.Get(pEntity, "CastDynamicShadows"));
		Assert.True(entity.GetEntity()->m_bCastStaticShadows);
		Assert.Equal(500, VisionStandIn.Get(pEntity, "FarClipDistance"));
		Assert.Equal(7, VisionStandIn.Get(pEntity, "PrimarySortingKey"));
		Assert.Equal(0.25, VisionStandIn.Get(pEntity, "LightmapGranularity"));
	}

	[Fact]
	public void CubemapEntityTakesItsSettings()
	{
		EngineInstanceCubemapEntity cubemap = new EngineInstanceCubemapEntity("cubemap", ModelFile);
		cubemap.SetBlurPasses(3);
		cubemap.SetAutoGenMipMaps(true);
		cubemap.SetRenderFilterMask(0x0F);
		cubemap.SetClipPlanes(1, 1000);
		// UpdateCubemap is called once, so CubemapUpdates reads 1.
		cubemap.UpdateCubemap();
		cubemap.SetUpdateParams(true, 0.5f, 4);
		cubemap.SetExportAsEntity(true);

		CubeMapHandle_cl* pCubemap = (CubeMapHandle_cl*)cubemap.GetEntity();
		Assert.Equal(3, VisionStandIn.Get(pCubemap, "BlurPasses"));
		Assert.Equal(1, VisionStandIn.Get(pCubemap, "AutoGenMipMaps"));
		Assert.Equal(0x0F, VisionStandIn.Get(pCubemap, "RenderFilterMask"));
		Assert.Equal(1, VisionStandIn.Get(pCubemap, "NearClipPlane"));
		Assert.Equal(1000, VisionStandIn.Get(pCubemap, "FarClipPlane"));
		Assert.Equal(1, VisionStandIn.Get(pCubemap, "CubemapUpdates"));
		// The bool true passed to SetUpdateParams is stored as the int 1.
		Assert.Equal(1, pCubemap->m_iContinuousUpdate);
		Assert.Equal(0.5f, pCubemap->m_fContinuousUpdateInterval);
		Assert.Equal(4, pCubemap->m_iContinuousUpdateCount);
		Assert.True(cubemap.m_bExport);
	}

	[Fact]
	public void HiddenEntityHasNoVisibleBitsAndGetsItsBitmaskBackWhenShown()
	{
		EngineInstanceEntity entity = new EngineInstanceEntity("barrel", ModelFile);
		// A new entity starts with every visible bit set.
		Assert.Equal(0xFFFFFFFF, VisionStandIn.Get(entity.GetEntity(), "VisibleBitmask"));

		entity.SetVisible(false);
		entity.SetVisibleBitmask(0xF0);
		// While the entity is hidden, the engine sees a bitmask of 0 even after a new bitmask is
		// set.
		Assert.Equal(0, VisionStandIn.Get(entity.GetEntity(), "VisibleBitmask"));

		entity.SetVisible(true);
		// Showing the entity applies the bitmask set while it was hidden, not the one it had
		// before.
		Assert.Equal(0xF0, VisionStandIn.Get(entity.GetEntity(), "VisibleBitmask"));
	}

	[Fact]
	public void ModelThatCannotBeLoadedLeavesTheEntityWithoutModel()
	{
		EngineInstanceEntity entity = new EngineInstanceEntity("barrel", ModelFile + ".missing");

		// A model that fails to load still leaves a native entity, only without a model.
		Assert.True(entity.GetEntity() != null);
		Assert.Equal(0, VisionStandIn.Get(entity.GetEntity(), "HasModel"));
	}
}
