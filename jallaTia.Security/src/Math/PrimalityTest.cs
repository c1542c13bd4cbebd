/*
 * Plugs in a test that decides whether a LargeInteger is prime at an integer confidence.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution; 
using System.Security;
using System.Security.Permissions;

namespace jallaTia.Security.Math
{
	public delegate bool PrimalityTest(
		LargeInteger			p,
		int						confidence);
}
