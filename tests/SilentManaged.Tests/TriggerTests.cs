using System;
using System.Reflection;
using System.Reflection.Emit;
using CSharpFramework.Math;
using SilentManaged;
using Xunit;

public unsafe class TriggerTests
{
	// Mono's FieldInfo.GetValue reads a pointer field as null, so the private handle is read by a dynamic method
	static CTrigger* NativeTrigger(EngineInstanceTrigger trigger)
	{
		// The method is owned by EngineInstanceTrigger and skips visibility checks, so its IL may
		// load a private field; it returns IntPtr because Invoke can't return a raw pointer.
		DynamicMethod read = new DynamicMethod("ReadTrigger", typeof(IntPtr), new[] { typeof(EngineInstanceTrigger) }, typeof(EngineInstanceTrigger), true);
		ILGenerator il = read.GetILGenerator();
		il.Emit(OpCodes.Ldarg_0);
		// The field is looked up by name, so renaming _trigger makes GetField return null and this
		// helper fail.
		il.Emit(OpCodes.Ldfld, typeof(EngineInstanceTrigger).GetField("_trigger", BindingFlags.NonPublic | BindingFlags.Instance));
		il.Emit(OpCodes.Ret);
		// Invoke hands back the IntPtr boxed as an object; it is unboxed and then cast to the
		// struct pointer.
		return (CTrigger*)(IntPtr)read.Invoke(null, new object[] { trigger });
	}

	[Fact]
	public void TriggerIsCreatedPlacedAndShaped()
	{
		EngineInstanceTrigger trigger = new EngineInstanceTrigger();
		CTrigger* pTrigger = NativeTrigger(trigger);

		trigger.SetPosition(1, 2, 3);
		trigger.SetOrientation(90, 0, 0);
		trigger.SetRadial(10, 4);
		BoundingBox bbox = new BoundingBox();
		Assert.True(trigger.GetLocalBoundingBox(ref bbox));

		Assert.Equal(new float[] { 1, 2, 3 }, new[] { pTrigger->m_vPosition.x, pTrigger->m_vPosition.y, pTrigger->m_vPosition.z });
		Assert.Equal(new float[] { 90, 0, 0 }, new[] { pTrigger->m_vOrientation.x, pTrigger->m_vOrientation.y, pTrigger->m_vOrientation.z });
		// SetRadial sets display type 1.
		Assert.Equal(1, pTrigger->m_eDisplayType);
		float* pRadius = (float*)((byte*)pTrigger + 96);
		// Bytes 96 to 107 hold three floats: for SetRadial(10, 4) they read 10, 100 (10 squared)
		// and 2 (half of 4).
		Assert.Equal(new float[] { 10, 100, 2 }, new[] { pRadius[0], pRadius[1], pRadius[2] });
		// SetPosition, SetOrientation and SetRadial each refresh visibility once, giving 3.
		Assert.Equal(3, VisionStandIn.Get(pTrigger, "VisibilityUpdates"));
		// SetRadial(10, 4) gives a local box from -5 to 5 on every axis.
		Assert.Equal(new float[] { -5, -5, -5, 5, 5, 5 }, new[] { bbox.X1, bbox.Y1, bbox.Z1, bbox.X2, bbox.Y2, bbox.Z2 });
	}

	[Fact]
	public void RectangleReplacesTheRadialShapeWithHalfItsSize()
	{
		EngineInstanceTrigger trigger = new EngineInstanceTrigger();
		CTrigger* pTrigger = NativeTrigger(trigger);

		trigger.SetRadial(10, 4);
		trigger.SetRectangle(4, 6, 8);
		// SetRectangle switches the display type to 2.
		Assert.Equal(2, pTrigger->m_eDisplayType);
		// The dimension stores half of each side: 4, 6 and 8 become 2, 3 and 4.
		Assert.Equal(new float[] { 2, 3, 4 }, new[] { pTrigger->m_vDimension.x, pTrigger->m_vDimension.y, pTrigger->m_vDimension.z });
		// Only the two shape calls refresh visibility here, giving 2.
		Assert.Equal(2, VisionStandIn.Get(pTrigger, "VisibilityUpdates"));

		trigger.SetRadial(10, 4);
		// Calling SetRadial again switches the type back to 1.
		Assert.Equal(1, pTrigger->m_eDisplayType);
	}

	[Fact]
	public void PropertiesLandInTheirFields()
	{
		EngineInstanceTrigger trigger = new EngineInstanceTrigger();
		trigger.SetWeatherParticleLocalSpace(true);
		trigger.SetEnable(true);
		trigger.SetFogStart(10);
		trigger.SetFogEnd(200);
		trigger.SetFogRed(1);
		trigger.SetFogGreen(2);
		trigger.SetFogBlue(3);
		trigger.SetTriggerActorType(4);
		trigger.SetHeightIsRelevant(true);
		trigger.SetInnerRangePerc(0.5f);
		trigger.SetInnerFarClipRange(300);
		trigger.SetKeepCamInside(true);
		trigger.SetAutoTrigger(true);
		trigger.SetTriggerDelayMin(1.5f);
		trigger.SetTriggerDelayMax(2.5f);
		trigger.SetTriggerOnTurnEnd(true);
		trigger.SetTriggerNumCanBeActivated(5);
		trigger.SetCustomDamage(6);
		trigger.SetCustomDamageType(7);
		trigger.SetRenderSky(true);
		trigger.SetClearColorRed(8);
		trigger.SetClearColorGreen(9);
		trigger.SetClearColorBlue(10);

		CTrigger* p = NativeTrigger(trigger);
		// The fields are read only after every setter has run, so a setter that wrote to the wrong
		// offset would show up as a changed value in another field.
		Assert.Equal(new[] { true, true, true, true, true, true, true },
			new[] { p->m_bLocalSpace, p->m_bActive, p->m_bHeightIsRelevant, p->m_bKeepCamInside, p->m_bAutoTrigger, p->m_bTriggerOnTurnEnd, p->m_bRenderSky });
		Assert.Equal(new float[] { 10, 200, 0.5f, 300, 1.5f, 2.5f },
			new[] { p->m_fFogStart, p->m_fFogEnd, p->m_fInnerRangePerc, p->m_fInnerFarClipRange, p->m_fDelayMinTime, p->m_fDelayMaxTime });
		Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 },
			new[] { p->m_iFogRed, p->m_iFogGreen, p->m_iFogBlue, p->m_iActorType, p->m_iNumStillCanBeActivated, p->m_iCustomDamage,
				p->m_iCustomDamageType, p->m_iClearColorRed, p->m_iClearColorGreen, p->m_iClearColorBlue });
	}
}
