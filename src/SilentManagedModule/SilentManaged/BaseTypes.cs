/*
 * Numbers the particle preview modes: None is -1, and the four real modes run from 0 to 3.
 */
using CSharpFramework;
using CSharpFramework.Math;
using CSharpFramework.Shapes;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ManagedFramework;

namespace SilentManaged
{
	public enum ParticlePreviewType_e
	{
		None                = -1,
		Emitter             = 0,
		ParticleProperties  = 1,
		Texture             = 2,
		PhysicsAndVisibility = 3
	}
}
