// Does vForge's part: creates SilentManaged's engine instances and calls its functions, against the stand-ins.
using System;

class Program
{
	static void Main()
	{
	}
}
