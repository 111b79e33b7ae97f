// Stands in for the UnityScript.Lang runtime library: a small working replacement of the
// UnityScript/Boo runtime written from the callers in src/ (Array, Extensions, UnityBuiltins and
// the late-bound UnityRuntimeServices that starts coroutines and writes value types back).
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using Boo.Lang.Runtime;
using UnityEngine;

namespace UnityScript.Lang
{
	[Serializable]
	public class Array : CollectionBase
	{
		public Array()
		{
		}

		public Array(IEnumerable items)
		{
			foreach (object item in items)
			{
				InnerList.Add(item);
			}
		}

		public object this[int index]
		{
			get { return InnerList[index]; }
			set { InnerList[index] = value; }
		}

		public int length
		{
			get { return InnerList.Count; }
		}

		public int Push(object value)
		{
			InnerList.Add(value);
			return InnerList.Count;
		}

		public System.Array ToBuiltin(Type type)
		{
			System.Array result = System.Array.CreateInstance(type, InnerList.Count);
			InnerList.CopyTo(result);
			return result;
		}

		public override string ToString()
		{
			return string.Join(",", InnerList.ToArray());
		}

		public static implicit operator Array(System.Array array)
		{
			return new Array(array);
		}
	}

	public static class Extensions
	{
		public static int get_length(string value)
		{
			return value.Length;
		}

		public static int get_length(System.Array value)
		{
			return value.Length;
		}
	}

	public class UnityBuiltins
	{
		public static float parseFloat(string value)
		{
			return float.Parse(value, CultureInfo.InvariantCulture);
		}

		public static int parseInt(string value)
		{
			return int.Parse(value, CultureInfo.InvariantCulture);
		}
	}

	public static class UnityRuntimeServices
	{
		public abstract class ValueTypeChange
		{
			public object Target;

			public object Value;

			public ValueTypeChange(object target, object value)
			{
				Target = target;
				Value = value;
			}

			public abstract bool Propagate();
		}

		public class MemberValueTypeChange : ValueTypeChange
		{
			public string Member;

			public MemberValueTypeChange(object target, string member, object value) : base(target, value)
			{
				Member = member;
			}

			public override bool Propagate()
			{
				if (!(Value is ValueType))
				{
					return false;
				}
				RuntimeServices.SetProperty(Target, Member, Value);
				return true;
			}
		}

		public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
		{
			foreach (ValueTypeChange change in changes)
			{
				if (!change.Propagate())
				{
					break;
				}
			}
		}

		// A member missing on a reference type reads as null (UnityScript's expando fallback).
		public static object GetProperty(object target, string name)
		{
			try
			{
				return RuntimeServices.GetProperty(target, name);
			}
			catch (MissingFieldException)
			{
				if (target.GetType().IsValueType)
				{
					throw;
				}
				return null;
			}
		}

		// A non-static method of a script that returns an IEnumerator is started as a coroutine.
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
		{
			MethodInfo method;
			object result = RuntimeServices.Invoke(target, name, args, out method);
			if (result is IEnumerator && !method.IsStatic && scriptBaseType.IsInstanceOfType(target))
			{
				return ((MonoBehaviour)target).StartCoroutine_Auto((IEnumerator)result);
			}
			return result;
		}
	}
}
