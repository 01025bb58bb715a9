/*
 * Tests for EngineInstanceConstraint across its constraint types. Each test casts the pointer from
 * GetConstraint to the native struct that type uses and checks that a setter wrote the field that
 * type keeps. Position and orientation have no struct field, so they are read back by name through
 * VisionStandIn. One test changes the static EditorManager.Settings, which all tests share, and
 * restores it in a finally block.
 */
using System.Linq;
using CSharpFramework;
using CSharpFramework.Math;
using SilentManaged;
using Xunit;
using Type = SilentManaged.EngineInstanceConstraint.ConstraintType_e;
using Reflection = SilentManaged.EngineInstanceConstraint.ConstraintReflectionType_e;

public unsafe class ConstraintTests
{
	[Fact]
	public void ConstraintIsCreatedByTypeAndTakesItsSettings()
	{
		EngineInstanceConstraint constraint = new EngineInstanceConstraint(Type.Sphere);
		// The pointer is taken before the setters run and reads their effects later, so the
		// setters change the native object in place.
		VisParticleConstraintSphere_cl* pSphere = (VisParticleConstraintSphere_cl*)constraint.GetConstraint();
		// A new sphere starts with Bounce reflection and a persistence of 1.
		Assert.Equal(Reflection.Bounce, (Reflection)pSphere->m_Base.m_Reflection);
		Assert.Equal(1.0f, pSphere->m_Base.m_ReflectionPersistance);

		constraint.SetRadius(50);
		constraint.SetInside(true);
		constraint.SetReflection(Reflection.Glide, 0.3f);
		constraint.SetReflectionNoise(0.1f);
		constraint.SetAffectBitmask(0xFF);
		constraint.SetPosition(1, 2, 3);
		constraint.SetOrientation(90, 0, 0);

		Assert.Equal(Type.Sphere, constraint.GetConstraintType());
		Assert.Equal(50, pSphere->m_fRadius);
		Assert.True(pSphere->m_bInside);
		Assert.Equal(Reflection.Glide, (Reflection)pSphere->m_Base.m_Reflection);
		Assert.Equal(0.3f, pSphere->m_Base.m_ReflectionPersistance);
		Assert.Equal(0.1f, pSphere->m_Base.m_ReflectionNoise);
		Assert.Equal(0xFF, pSphere->m_Base.m_iAffectionBitmask);
		// VisionStandIn.Get returns doubles, so the expected values are a double array; the names
		// are looked up on the native constraint.
		Assert.Equal(new double[] { 1, 2, 3, 90, 0, 0 }, new[] { "PositionX", "PositionY", "PositionZ", "Yaw", "Pitch", "Roll" }
			.Select(name => VisionStandIn.Get(pSphere, name)));
	}

	[Fact]
	public void RadiusGoesWhereTheTypeKeepsIt()
	{
		EngineInstanceConstraint point = new EngineInstanceConstraint(Type.Point);
		EngineInstanceConstraint axis = new EngineInstanceConstraint(Type.XAxis);
		EngineInstanceConstraint cyclone = new EngineInstanceConstraint(Type.Cyclone);
		EngineInstanceConstraint gravity = new EngineInstanceConstraint(Type.GravityPoint);
		EngineInstanceConstraint fan = new EngineInstanceConstraint(Type.Fan);
		// Intensity is set before SetRadius, and the later assert shows SetRadius leaves the fan's
		// intensity at 3.
		fan.SetIntensity(3);

		foreach (EngineInstanceConstraint constraint in new[] { point, axis, cyclone, gravity, fan })
			constraint.SetRadius(20);

		Assert.Equal(20, ((VisParticleConstraintPoint_cl*)point.GetConstraint())->m_fRadius);
		Assert.Equal(20, ((VisParticleConstraintInfCylinder_cl*)axis.GetConstraint())->m_fRadius);
		// A cyclone keeps its radius in m_fTopRadius, not in a field named m_fRadius.
		Assert.Equal(20, ((VisParticleAffectorCyclone_cl*)cyclone.GetConstraint())->m_fTopRadius);
		Assert.Equal(20, ((VisParticleAffectorGravityPoint_cl*)gravity.GetConstraint())->m_fRadius);
		Assert.Equal(3, ((VisParticleAffectorFan_cl*)fan.GetConstraint())->m_fIntensity);

		gravity.SetRadius(0.5f);
		// A radius of 0.5 reads back as 1, so SetRadius raises a gravity point's radius below 1 to
		// 1.
		Assert.Equal(1, ((VisParticleAffectorGravityPoint_cl*)gravity.GetConstraint())->m_fRadius);
	}

	[Fact]
	public void InsideGoesWhereTheTypeKeepsItAndInvertsTheBox()
	{
		EngineInstanceConstraint axis = new EngineInstanceConstraint(Type.ZAxis);
		EngineInstanceConstraint box = new EngineInstanceConstraint(Type.AABox);
		EngineInstanceConstraint point = new EngineInstanceConstraint(Type.Point);
		// The radius is set first so the assert below shows SetInside does not change a point's
		// radius.
		point.SetRadius(4);

		foreach (EngineInstanceConstraint constraint in new[] { axis, box, point })
			constraint.SetInside(true);

		Assert.True(((VisParticleConstraintInfCylinder_cl*)axis.GetConstraint())->m_bInside);
		// An axis-aligned box stores "inside" as m_bInverted.
		Assert.True(((VisParticleConstraintAABox_cl*)box.GetConstraint())->m_bInverted);
		Assert.Equal(4, ((VisParticleConstraintPoint_cl*)point.GetConstraint())->m_fRadius);
	}

	[Fact]
	public void AffectorsTakeIntensityConeRandomnessAndLength()
	{
		EngineInstanceConstraint fan = new EngineInstanceConstraint(Type.Fan);
		EngineInstanceConstraint cyclone = new EngineInstanceConstraint(Type.Cyclone);
		EngineInstanceConstraint gravity = new EngineInstanceConstraint(Type.GravityPoint);
		foreach (EngineInstanceConstraint constraint in new[] { fan, cyclone, gravity })
		{
			constraint.SetIntensity(3);
			constraint.SetConeAngle(30);
			constraint.SetRandomness(5);
			constraint.SetLength(100);
		}

		VisParticleAffectorFan_cl* pFan = (VisParticleAffectorFan_cl*)fan.GetConstraint();
		VisParticleAffectorCyclone_cl* pCyclone = (VisParticleAffectorCyclone_cl*)cyclone.GetConstraint();
		VisParticleAffectorGravityPoint_cl* pGravity = (VisParticleAffectorGravityPoint_cl*)gravity.GetConstraint();
		Assert.Equal(new float[] { 3, 30, 5 }, new[] { pFan->m_fIntensity, pFan->m_fConeAngleDeg, pFan->m_fVariationDeg });
		// SetLength lands in the cyclone's height, while SetConeAngle and SetRandomness leave its
		// top radius at 0.
		Assert.Equal(new float[] { 3, 100, 0 }, new[] { pCyclone->m_fIntensity, pCyclone->m_fHeight, pCyclone->m_fTopRadius });
		// The gravity radius stays 0 here, because the raise to 1 happens only in SetRadius.
		Assert.Equal(new float[] { 3, 0 }, new[] { pGravity->m_fIntensity, pGravity->m_fRadius });
	}

	[Fact]
	public void PlaneUsesItsBoxOnlyWhenFiniteWithPositiveSides()
	{
		EngineInstanceConstraint plane = new EngineInstanceConstraint(Type.Plane);
		VisParticleConstraintPlane_cl* pPlane = (VisParticleConstraintPlane_cl*)plane.GetConstraint();

		plane.SetBoxSize(4, 6, 8);
		// A plane starts with an infinite extent, so the sizes are stored but the box stays
		// unused.
		Assert.Equal(0, pPlane->m_bUseBox);
		Assert.Equal(4, pPlane->m_vBoxSize.x);
		Assert.Equal(6, pPlane->m_vBoxSize.y);

		plane.SetInfiniteExtent(false);
		// With the extent finite and all sides positive, the box is used.
		Assert.Equal(1, pPlane->m_bUseBox);

		plane.SetBoxSize(0, 6, 8);
		// A zero side turns the box off again even though the extent is still finite, and the 0 is
		// stored as it is.
		Assert.Equal(0, pPlane->m_bUseBox);
		Assert.Equal(0, pPlane->m_vBoxSize.x);
	}

	[Fact]
	public void AABoxKeepsHalfItsSizeEachWay()
	{
		EngineInstanceConstraint box = new EngineInstanceConstraint(Type.AABox);

		box.SetBoxSize(10, 20, 30);

		VisVector_cl extents = ((VisParticleConstraintAABox_cl*)box.GetConstraint())->m_vHalfExtents;
		// Sides 10, 20 and 30 give half extents 5, 10 and 15.
		Assert.Equal(new float[] { 5, 10, 15 }, new[] { extents.x, extents.y, extents.z });
	}

	[Fact]
	public void BoundingBoxFollowsTheEditorsUnitScaling()
	{
		BoundingBox bbox = new BoundingBox();
		// The setting is static and shared by every test, so finally puts it back to 1 even when
		// the assert fails.
		EditorManager.Settings.GlobalUnitScaling = 2;
		try
		{
			Assert.True(new EngineInstanceConstraint(Type.Sphere).GetLocalBoundingBox(ref bbox));
		}
		finally
		{
			EditorManager.Settings.GlobalUnitScaling = 1;
		}

		// A default sphere at unit scaling 2 gives corners at -60 and 60 on every axis.
		Assert.Equal(new float[] { -60, -60, -60, 60, 60, 60 }, new[] { bbox.X1, bbox.Y1, bbox.Z1, bbox.X2, bbox.Y2, bbox.Z2 });
	}
}
