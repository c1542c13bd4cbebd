/*
 * Orders primality confidence levels as consecutive integers, from VeryLow at 0 up to VeryHigh at
 * 4.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution; 
using System.Security;
using System.Security.Permissions;

namespace jallaTia.Security.Math
{
	public enum PrimalityConfidence
	{
		VeryLow		=0,
		Low			=1,
		Medium		=2,
		High		=3,
		VeryHigh	=4
	};
}
