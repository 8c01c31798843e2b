// A stand-in for MonoTouch (Xamarin's binding of iOS) and the Objective-C runtime under it, which run
// only on Apple's systems. It holds just the members that PelveMex calls. An object's handle is a
// weak GCHandle to it, as the runtime keeps no managed object alive for a property that only assigns
// it; a message whose selector starts with "init" answers its receiver, "setFoo:" keeps
// its argument on the receiver and "foo" answers it. There is no class hierarchy, so a send to super
// goes to the receiver itself.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MonoTouch.Foundation
{
	public class NSObject
	{
		public IntPtr Handle { get; protected set; }

		public IntPtr SuperHandle {
			get { return Handle; }
		}

		protected bool IsDirectBinding { get; set; }

		public NSObject (NSObjectFlag t)
		{
			Handle = GCHandle.ToIntPtr (GCHandle.Alloc (this, GCHandleType.Weak));
		}

		public NSObject (IntPtr handle)
		{
			Handle = handle;
		}
	}

	public class NSObjectFlag
	{
		public static readonly NSObjectFlag Empty = new NSObjectFlag ();
	}

	public class NSCoder : NSObject
	{
		public NSCoder (IntPtr handle) : base (handle)
		{
		}
	}

	/// <summary>
	/// The name and flag are dropped here, unlike MonoTouch, which keeps them as Name and
	/// IsWrapper.
	/// </summary>
	public class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name, bool isWrapper)
		{
		}
	}

	public class ModelAttribute : Attribute
	{
	}

	/// <summary>
	/// The selector is dropped here, unlike MonoTouch, which keeps it as Selector.
	/// </summary>
	public class ExportAttribute : Attribute
	{
		public ExportAttribute (string selector)
		{
		}
	}

	public class You_Should_Not_Call_base_In_This_Method : Exception
	{
	}
}

namespace MonoTouch.ObjCRuntime
{
	public static class Selector
	{
		internal static readonly List<string> names = new List<string> { null };

		public static readonly IntPtr Init = GetHandle ("init");
		public static readonly IntPtr InitWithCoder = GetHandle ("initWithCoder:");

		/// <summary>
		/// Answers a list index, not a native selector from sel_registerName. Slot 0 holds null, so
		/// no name gets zero.
		/// </summary>
		public static IntPtr GetHandle (string name)
		{
			int index = names.IndexOf (name);
			if (index < 0) {
				index = names.Count;
				names.Add (name);
			}
			return (IntPtr) index;
		}
	}

	public static class Runtime
	{
		public static MonoTouch.Foundation.NSObject GetNSObject (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : (MonoTouch.Foundation.NSObject) GCHandle.FromIntPtr (handle).Target;
		}
	}

	public static class Messaging
	{
		static readonly Dictionary<(IntPtr, string), IntPtr> properties = new Dictionary<(IntPtr, string), IntPtr> ();

		static IntPtr Send (IntPtr receiver, IntPtr selector, IntPtr arg1)
		{
			string name = Selector.names [(int) selector];
			if (name.StartsWith ("init"))
				return receiver;
			if (name.StartsWith ("set") && name.EndsWith (":")) {
				properties [(receiver, char.ToLowerInvariant (name [3]) + name.Substring (4, name.Length - 5))] = arg1;
				return IntPtr.Zero;
			}
			properties.TryGetValue ((receiver, name), out IntPtr value);
			return value;
		}

		public static IntPtr IntPtr_objc_msgSend (IntPtr receiver, IntPtr selector) => Send (receiver, selector, IntPtr.Zero);
		public static IntPtr IntPtr_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => Send (receiver, selector, IntPtr.Zero);
		public static IntPtr IntPtr_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => Send (receiver, selector, arg1);
		public static IntPtr IntPtr_objc_msgSendSuper_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => Send (receiver, selector, arg1);
		public static void void_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => Send (receiver, selector, arg1);
		public static void void_objc_msgSendSuper_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => Send (receiver, selector, arg1);
		public static int int_objc_msgSend (IntPtr receiver, IntPtr selector) => (int) Send (receiver, selector, IntPtr.Zero);
		public static int int_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => (int) Send (receiver, selector, IntPtr.Zero);
		public static void void_objc_msgSend_int (IntPtr receiver, IntPtr selector, int arg1) => Send (receiver, selector, (IntPtr) arg1);
		public static void void_objc_msgSendSuper_int (IntPtr receiver, IntPtr selector, int arg1) => Send (receiver, selector, (IntPtr) arg1);
	}
}

namespace MonoTouch.UIKit
{
	public class UIView : MonoTouch.Foundation.NSObject
	{
		public UIView () : base (MonoTouch.Foundation.NSObjectFlag.Empty)
		{
		}

		public UIView (MonoTouch.Foundation.NSObjectFlag t) : base (t)
		{
		}

		public UIView (IntPtr handle) : base (handle)
		{
		}
	}
}

namespace MonoTouch.CoreAnimation
{
	public struct CATransform3D
	{
	}
}

namespace MonoTouch.CoreGraphics
{
	// Nothing here is called: PelveMex only imports the namespace.
	static class Namespace
	{
	}
}
