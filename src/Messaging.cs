using System;
using System.Runtime.InteropServices;

#if MONOMAC
using AppKit;
using CoreAnimation;
#else
using MonoTouch.CoreAnimation;
#endif

namespace ApiDefinition {
	public class Messaging {
		const string LIBOBJC_DYLIB = "/usr/lib/libobjc.dylib";
		
		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static void void_objc_msgSend_float_Double (IntPtr receiver, IntPtr selector, float arg1, double arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static void void_objc_msgSendSuper_float_Double (IntPtr receiver, IntPtr selector, float arg1, double arg2);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static uint UInt32_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static uint UInt32_objc_msgSendSuper_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend_stret")]
		public extern static void CATransform3D_objc_msgSend_stret_IntPtr_float_CATransform3D (out CATransform3D retval, IntPtr receiver, IntPtr selector, IntPtr arg1, float arg2, CATransform3D arg3);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper_stret")]
		public extern static void CATransform3D_objc_msgSendSuper_stret_IntPtr_float_CATransform3D (out CATransform3D retval, IntPtr receiver, IntPtr selector, IntPtr arg1, float arg2, CATransform3D arg3);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSend")]
		public extern static float float_objc_msgSend_IntPtr_int_float (IntPtr receiver, IntPtr selector, IntPtr arg1, int arg2, float arg3);

		[DllImport (LIBOBJC_DYLIB, EntryPoint="objc_msgSendSuper")]
		public extern static float float_objc_msgSendSuper_IntPtr_int_float (IntPtr receiver, IntPtr selector, IntPtr arg1, int arg2, float arg3);

		internal static System.Reflection.Assembly this_assembly = typeof (Messaging).Assembly;
	}
}
