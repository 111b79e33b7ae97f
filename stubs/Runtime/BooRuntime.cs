// Stands in for Boo.Lang.Runtime.RuntimeServices: a small working replacement of the UnityScript/Boo
// runtime written from the callers in src/ (late-bound members by reflection, coercion, numeric
// promotion, operators on boxed values and strings).
using System;
using System.Numerics;
using System.Reflection;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		const BindingFlags AllMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;

		/// <summary>
		/// Unlike Boo's RuntimeServices, which hands a target implementing IQuackFu to its
		/// QuackSet, this stub always looks the member up by reflection through FindMember, so such
		/// a target's own QuackSet is never called.
		/// </summary>
		public static object SetProperty(object target, string name, object value)
		{
			MemberInfo member = FindMember(target, name);
			object instance = target is Type ? null : target;
			if (member is FieldInfo field)
			{
				field.SetValue(instance, Coerce(value, field.FieldType));
			}
			else
			{
				PropertyInfo property = (PropertyInfo)member;
				property.SetValue(instance, Coerce(value, property.PropertyType), BindingFlags.DoNotWrapExceptions, null, null, null);
			}
			return value;
		}

		public static object GetProperty(object target, string name)
		{
			// Unlike Boo's RuntimeServices, which reads an IQuackFu target through its QuackGet,
			// this stub reads every target by reflection, and a name with no matching field or
			// property throws MissingFieldException from FindMember.
			MemberInfo member = FindMember(target, name);
			object instance = target is Type ? null : target;
			if (member is FieldInfo field)
			{
				return field.GetValue(instance);
			}
			return ((PropertyInfo)member).GetValue(instance, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		public static object GetSlice(object target, string name, object[] args)
		{
			object collection = name.Length == 0 ? target : GetProperty(target, name);
			if (collection is System.Array array)
			{
				int[] indices = new int[args.Length];
				for (int i = 0; i < args.Length; i++)
				{
					indices[i] = UnboxInt32(args[i]);
				}
				return array.GetValue(indices);
			}
			return Invoke(collection, "get_Item", args, out MethodInfo method);
		}

		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value))
			{
				return value;
			}
			if (IsNumeric(value.GetType()) && IsNumeric(toType))
			{
				return CastNumeric(value, Type.GetTypeCode(toType));
			}
			MethodInfo conversion = FindImplicit(value.GetType(), toType);
			if (conversion != null)
			{
				return conversion.Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { value }, null);
			}
			return value;
		}

		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == rhs)
			{
				return true;
			}
			if (lhs == null)
			{
				return rhs.Equals(lhs);
			}
			if (rhs == null)
			{
				return lhs.Equals(rhs);
			}
			if (IsPromotable(lhs) && IsPromotable(rhs))
			{
				return (bool)NumericOperator("op_Equality", lhs, rhs);
			}
			if (lhs is System.Array lhsArray && rhs is System.Array rhsArray)
			{
				if (lhsArray.Length != rhsArray.Length)
				{
					return false;
				}
				for (int i = 0; i < lhsArray.Length; i++)
				{
					if (!EqualityOperator(lhsArray.GetValue(i), rhsArray.GetValue(i)))
					{
						return false;
					}
				}
				return true;
			}
			return lhs.Equals(rhs) || rhs.Equals(lhs);
		}

		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			Type lhsType = lhs.GetType();
			Type rhsType = rhs.GetType();
			if (IsPromotable(lhs) && IsPromotable(rhs))
			{
				return NumericOperator(operatorName, lhs, rhs);
			}
			if (operatorName == "op_Addition" && (lhs is string || rhs is string))
			{
				return string.Concat(lhs, rhs);
			}
			object[] args = new object[] { lhs, rhs };
			MethodInfo method = ResolveMethod(lhsType, operatorName, args, true) ?? ResolveMethod(rhsType, operatorName, args, true);
			if (method == null)
			{
				throw new MissingMethodException(lhsType.FullName, operatorName);
			}
			return method.Invoke(null, BindingFlags.DoNotWrapExceptions, null, CoerceArguments(method, args), null);
		}

		public static string op_Addition(string lhs, string rhs)
		{
			return lhs + rhs;
		}

		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}

		public static int UnboxInt32(object value)
		{
			if (value is int)
			{
				return (int)value;
			}
			return CheckNumericPromotion(value).ToInt32(null);
		}

		public static float UnboxSingle(object value)
		{
			if (value is float)
			{
				return (float)value;
			}
			return CheckNumericPromotion(value).ToSingle(null);
		}

		public static bool ToBool(object value)
		{
			if (value == null)
			{
				return false;
			}
			if (value is bool)
			{
				return (bool)value;
			}
			MethodInfo conversion = FindImplicit(value.GetType(), typeof(bool));
			if (conversion != null)
			{
				return (bool)conversion.Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { value }, null);
			}
			if (IsNumeric(value.GetType()))
			{
				return ((IConvertible)value).ToDouble(null) != 0;
			}
			if (value.GetType().IsValueType)
			{
				return !value.Equals(Activator.CreateInstance(value.GetType()));
			}
			return true;
		}

		// Late-bound method call: picks the overload whose parameters fit the arguments best, then
		// coerces each argument to its parameter type. A Type as target calls a static method.
		internal static object Invoke(object target, string name, object[] args, out MethodInfo method)
		{
			Type type = target as Type;
			// Unlike Boo's RuntimeServices, which passes a call on an IQuackFu target to its
			// QuackInvoke, this stub always resolves the method by reflection, so a target that
			// answers names only through QuackInvoke gets MissingMethodException here.
			method = ResolveMethod(type ?? target.GetType(), name, args, type != null);
			if (method == null)
			{
				throw new MissingMethodException((type ?? target.GetType()).FullName, name);
			}
			return method.Invoke(method.IsStatic ? null : target, BindingFlags.DoNotWrapExceptions, null, CoerceArguments(method, args), null);
		}

		static MethodInfo ResolveMethod(Type type, string name, object[] args, bool staticOnly)
		{
			MethodInfo best = null;
			int bestScore = -1;
			for (Type t = type; t != null; t = t.BaseType)
			{
				foreach (MethodInfo candidate in t.GetMethods(AllMembers))
				{
					if (candidate.Name != name || (staticOnly && !candidate.IsStatic) || candidate.ContainsGenericParameters)
					{
						continue;
					}
					ParameterInfo[] parameters = candidate.GetParameters();
					if (parameters.Length != args.Length)
					{
						continue;
					}
					int score = 0;
					for (int i = 0; i < parameters.Length && score >= 0; i++)
					{
						int argScore = ArgumentScore(parameters[i].ParameterType, args[i]);
						score = argScore < 0 ? -1 : score + argScore;
					}
					if (score > bestScore)
					{
						best = candidate;
						bestScore = score;
					}
				}
			}
			return best;
		}

		static int ArgumentScore(Type parameterType, object arg)
		{
			if (arg == null)
			{
				return !parameterType.IsValueType || Nullable.GetUnderlyingType(parameterType) != null ? 2 : -1;
			}
			Type argType = arg.GetType();
			if (argType == parameterType)
			{
				return 3;
			}
			if (parameterType.IsAssignableFrom(argType))
			{
				return 2;
			}
			if ((IsNumeric(argType) && IsNumeric(parameterType)) || FindImplicit(argType, parameterType) != null)
			{
				return 1;
			}
			return -1;
		}

		static object[] CoerceArguments(MethodInfo method, object[] args)
		{
			ParameterInfo[] parameters = method.GetParameters();
			object[] coerced = new object[args.Length];
			for (int i = 0; i < args.Length; i++)
			{
				coerced[i] = Coerce(args[i], parameters[i].ParameterType);
			}
			return coerced;
		}

		// The most derived field or property of that name, public or not, instance or static
		// (static only when target is a Type).
		static MemberInfo FindMember(object target, string name)
		{
			Type type = target as Type;
			bool staticOnly = type != null;
			type = type ?? target.GetType();
			for (Type t = type; t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, AllMembers);
				if (field != null && (!staticOnly || field.IsStatic))
				{
					return field;
				}
				foreach (PropertyInfo property in t.GetProperties(AllMembers))
				{
					MethodInfo accessor = property.GetMethod ?? property.SetMethod;
					if (property.Name == name && property.GetIndexParameters().Length == 0 && (!staticOnly || accessor.IsStatic))
					{
						return property;
					}
				}
			}
			throw new MissingFieldException(type.FullName, name);
		}

		static MethodInfo FindImplicit(Type from, Type to)
		{
			foreach (Type owner in new Type[] { from, to })
			{
				foreach (MethodInfo method in owner.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
				{
					if (method.Name == "op_Implicit" && to.IsAssignableFrom(method.ReturnType) && method.GetParameters()[0].ParameterType.IsAssignableFrom(from))
					{
						return method;
					}
				}
			}
			return null;
		}

		static bool IsNumeric(Type type)
		{
			TypeCode code = Type.GetTypeCode(type);
			return !type.IsEnum && code >= TypeCode.SByte && code <= TypeCode.Decimal;
		}

		// Values taking part in numeric promotion: the numeric types and bool (as 0/1).
		static bool IsPromotable(object value)
		{
			return value is bool || IsNumeric(value.GetType());
		}

		static IConvertible CheckNumericPromotion(object value)
		{
			if (value != null && !IsPromotable(value))
			{
				throw new InvalidCastException(value.GetType().FullName + " is not a number");
			}
			return (IConvertible)value;
		}

		// Binary numeric promotion: decimal, then double, then float, then long, else int.
		static object NumericOperator(string operatorName, object lhs, object rhs)
		{
			TypeCode lhsCode = Type.GetTypeCode(lhs.GetType());
			TypeCode rhsCode = Type.GetTypeCode(rhs.GetType());
			IConvertible l = (IConvertible)lhs;
			IConvertible r = (IConvertible)rhs;
			if (lhsCode == TypeCode.Decimal || rhsCode == TypeCode.Decimal)
			{
				return Apply(operatorName, l.ToDecimal(null), r.ToDecimal(null));
			}
			if (lhsCode == TypeCode.Double || rhsCode == TypeCode.Double)
			{
				return Apply(operatorName, l.ToDouble(null), r.ToDouble(null));
			}
			if (lhsCode == TypeCode.Single || rhsCode == TypeCode.Single)
			{
				return Apply(operatorName, l.ToSingle(null), r.ToSingle(null));
			}
			if (lhsCode >= TypeCode.UInt32 || rhsCode >= TypeCode.UInt32)
			{
				return Apply(operatorName, l.ToInt64(null), r.ToInt64(null));
			}
			return Apply(operatorName, l.ToInt32(null), r.ToInt32(null));
		}

		static object Apply<T>(string operatorName, T a, T b) where T : INumber<T>
		{
			switch (operatorName)
			{
				case "op_Addition": return a + b;
				case "op_Subtraction": return a - b;
				case "op_Multiply": return a * b;
				case "op_Division": return a / b;
				case "op_Modulus": return a % b;
				case "op_LessThan": return a < b;
				case "op_LessThanOrEqual": return a <= b;
				case "op_GreaterThan": return a > b;
				case "op_GreaterThanOrEqual": return a >= b;
				case "op_Equality": return a == b;
				case "op_Inequality": return a != b;
			}
			throw new MissingMethodException(typeof(T).FullName, operatorName);
		}

		// Numeric to numeric as a C# cast does: a fraction is truncated toward zero.
		static object CastNumeric(object value, TypeCode toCode)
		{
			TypeCode fromCode = Type.GetTypeCode(value.GetType());
			if (fromCode == TypeCode.Single || fromCode == TypeCode.Double || fromCode == TypeCode.Decimal)
			{
				return Cast(((IConvertible)value).ToDouble(null), toCode);
			}
			return Cast(((IConvertible)value).ToInt64(null), toCode);
		}

		static object Cast<T>(T value, TypeCode toCode) where T : INumberBase<T>
		{
			switch (toCode)
			{
				case TypeCode.SByte: return sbyte.CreateTruncating(value);
				case TypeCode.Byte: return byte.CreateTruncating(value);
				case TypeCode.Int16: return short.CreateTruncating(value);
				case TypeCode.UInt16: return ushort.CreateTruncating(value);
				case TypeCode.Int32: return int.CreateTruncating(value);
				case TypeCode.UInt32: return uint.CreateTruncating(value);
				case TypeCode.Int64: return long.CreateTruncating(value);
				case TypeCode.UInt64: return ulong.CreateTruncating(value);
				case TypeCode.Single: return float.CreateTruncating(value);
				case TypeCode.Double: return double.CreateTruncating(value);
			}
			return decimal.CreateTruncating(value);
		}
	}
}
