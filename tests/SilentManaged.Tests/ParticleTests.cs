/*
 * Tests for EngineInstanceParticle, created from an empty temp file as the effect path. Each test
 * reads the effect's state by name through VisionStandIn: visible bitmask, scaling, orientation,
 * pause, constraint count and restart count. A ".missing" path gives an instance whose object is
 * null, and the last test passes when no call on it throws.
 */
using System.IO;
using SilentManaged;
using Xunit;
using Type = SilentManaged.EngineInstanceConstraint.ConstraintType_e;

public unsafe class ParticleTests
{
	static readonly string EffectFile = Path.GetTempFileName();

	[Fact]
	public void ParticleIsCreatedFromItsEffectFileAndTakesItsSettings()
	{
		EngineInstanceParticle particle = new EngineInstanceParticle(EffectFile);
		void* pEffect = particle.GetObject3D();
		Assert.True(pEffect != null);

		particle.SetVisible(true);
		particle.SetVisibleBitmask(0x0F);
		Assert.Equal(0x0F, VisionStandIn.Get(pEffect, "VisibleBitmask"));
		particle.SetVisible(false);
		// Hiding the effect makes its visible bitmask 0.
		Assert.Equal(0, VisionStandIn.Get(pEffect, "VisibleBitmask"));

		particle.SetScaling(1, 2, 3);
		particle.SetOrientation(10, 20, 30);
		particle.SetPaused(true);
		particle.SetHalted(true);

		// Scaling of 1, 2 and 3 sets a uniform scaling of 2 on the effect.
		Assert.Equal(2, VisionStandIn.Get(pEffect, "UniformScaling"));
		Assert.Equal(10, VisionStandIn.Get(pEffect, "Yaw"));
		Assert.Equal(30, VisionStandIn.Get(pEffect, "Roll"));
		Assert.Equal(1, VisionStandIn.Get(pEffect, "Paused"));
		Assert.True(particle.IsHalted());
	}

	[Fact]
	public void ConstraintsAreAddedAndRemovedOnTheEffect()
	{
		EngineInstanceParticle particle = new EngineInstanceParticle(EffectFile);
		EngineInstanceConstraint sphere = new EngineInstanceConstraint(Type.Sphere);

		particle.AddConstraint(sphere);
		particle.AddConstraint(new EngineInstanceConstraint(Type.Fan));
		// Each AddConstraint adds one to the effect's count, including the constraint built inline
		// with no kept reference.
		Assert.Equal(2, VisionStandIn.Get(particle.GetObject3D(), "ConstraintCount"));

		particle.RemoveConstraint(sphere);
		Assert.Equal(1, VisionStandIn.Get(particle.GetObject3D(), "ConstraintCount"));

		particle.RemoveAllConstraints();
		Assert.Equal(0, VisionStandIn.Get(particle.GetObject3D(), "ConstraintCount"));
	}

	[Fact]
	public void RespawnWaitsForTheEndOfAnUpdate()
	{
		EngineInstanceParticle particle = new EngineInstanceParticle(EffectFile);

		particle.BeginUpdateParams();
		particle.RespawnAllParticles();
		// A respawn asked for between BeginUpdateParams and EndUpdateParams waits; no restart
		// happens yet.
		Assert.Equal(0, VisionStandIn.Get(particle.GetObject3D(), "Restarts"));

		particle.EndUpdateParams();
		// EndUpdateParams carries out the waiting respawn, once.
		Assert.Equal(1, VisionStandIn.Get(particle.GetObject3D(), "Restarts"));
	}

	[Fact]
	public void ScalingAndOrientationRestartOnlyAHaltedEffect()
	{
		EngineInstanceParticle particle = new EngineInstanceParticle(EffectFile);

		particle.SetScaling(2, 2, 2);
		particle.SetOrientation(10, 20, 30);
		// While the effect is not halted, scaling and orientation cause no restart.
		Assert.Equal(0, VisionStandIn.Get(particle.GetObject3D(), "Restarts"));

		particle.SetHalted(true);
		particle.SetScaling(2, 2, 2);
		particle.SetOrientation(10, 20, 30);
		// Once halted, SetScaling and SetOrientation each restart the effect once, giving 2.
		Assert.Equal(2, VisionStandIn.Get(particle.GetObject3D(), "Restarts"));
	}

	[Fact]
	public void MissingEffectFileLeavesAnInstanceThatIgnoresEveryCall()
	{
		EngineInstanceParticle particle = new EngineInstanceParticle(EffectFile + ".missing");
		EngineInstanceConstraint constraint = new EngineInstanceConstraint(Type.Point);

		// An effect file that cannot be found leaves GetObject3D null.
		Assert.True(particle.GetObject3D() == null);
		particle.SetVisible(true);
		particle.SetVisibleBitmask(0x0F);
		particle.SetScaling(1, 2, 3);
		particle.SetOrientation(10, 20, 30);
		particle.SetPaused(true);
		particle.SetHalted(true);
		particle.BeginUpdateParams();
		particle.EndUpdateParams();
		particle.AddConstraint(constraint);
		particle.RemoveConstraint(constraint);
		particle.RemoveAllConstraints();
	}
}
