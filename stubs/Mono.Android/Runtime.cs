// Stand-in for .NET for Android's Android.Runtime types that bindings use (README).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string? signature, string? connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		/// <summary>A method's handler ("GetXHandler:Type, Assembly"), or an interface's invoker type.</summary>
		public string? Connector { get; }
		/// <summary>True for a binding of an existing Java class; false where the build generates the Java class.</summary>
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IJavaPeerable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) {}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Wraps a marshal delegate so that a managed exception becomes a Java exception in the
		/// calling Java code, rather than ending the process.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			MethodInfo invoke = dlg.GetType ().GetMethod ("Invoke")!;
			ParameterExpression[] parameters = invoke.GetParameters ().Select (p => Expression.Parameter (p.ParameterType, p.Name)).ToArray ();
			ParameterExpression e = Expression.Parameter (typeof (Exception), "e");
			Expression body = Expression.TryCatch (
					Expression.Invoke (Expression.Constant (dlg), parameters),
					Expression.Catch (e, Expression.Block (
							Expression.Call (typeof (JNIEnv).GetMethod ("RaiseInJava", BindingFlags.Static | BindingFlags.NonPublic)!, e),
							Expression.Default (invoke.ReturnType))));
			return Expression.Lambda (dlg.GetType (), body, parameters).Compile ();
		}
	}

	/// <summary>Managed types by the Java class that their [Register] names.</summary>
	static class TypeMap {
		static readonly Dictionary<string, List<Type>> types = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		static List<Type> For (string jniName)
		{
			lock (types) {
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (!scanned.Add (assembly) || (assembly != typeof (TypeMap).Assembly && !assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android")))
						continue;
					foreach (Type type in assembly.GetTypes ()) {
						var register = type.GetCustomAttribute<RegisterAttribute> (false);
						if (register == null || type.IsInterface)
							continue;
						if (!types.TryGetValue (register.Name, out var list))
							types.Add (register.Name, list = new List<Type> ());
						list.Add (type);
					}
				}
				return types.TryGetValue (jniName, out var found) ? found : new List<Type> ();
			}
		}

		/// <summary>The binding type of the Java class that can stand for a T, if any.</summary>
		internal static Type? PeerFor (string jniName, Type target) =>
			For (jniName).FirstOrDefault (t => !t.IsAbstract && target.IsAssignableFrom (t) && Java.Lang.Object.PeerConstructor (t) != null);

		/// <summary>The managed type that the build would generate this Java class from.</summary>
		internal static Type? GeneratedFrom (string jniName) =>
			For (jniName).FirstOrDefault (t => !t.GetCustomAttribute<RegisterAttribute> (false)!.DoNotGenerateAcw);
	}
}
