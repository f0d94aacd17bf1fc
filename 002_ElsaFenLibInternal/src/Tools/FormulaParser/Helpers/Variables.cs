/*
 * Name-to-operand dictionary that OperandNode reads to resolve Variable operands, made
 * serializable with one extra int field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using ElsaFen.LibInternal.Tools.FormulaParser.Helpers.Abstracts;

namespace ElsaFen.LibInternal.Tools.FormulaParser.Helpers;

[Serializable]
public class Variables : Dictionary<string, OperandBase>
{
	/// <summary>
	/// n1 is set to -1 by the public constructor and stored under the key "n1" by GetObjectData;
	/// the serialization constructor reads it back.
	/// </summary>
	private readonly int n1;

	public Variables()
	{
		n1 = -1;
	}

	protected Variables(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		n1 = (int)info.GetValue("n1", typeof(int));
	}

	[SecurityPermission(
		SecurityAction.LinkDemand,
		Flags = SecurityPermissionFlag.SerializationFormatter)]
	public override void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		info.AddValue("n1", n1);
		base.GetObjectData(info, context);
	}
}
