/*
 * Binds the native iCarousel view to managed code: each property sends its getter or setter
 * selector through Objective-C messaging and converts between handles and managed objects. Each
 * member chooses its send by IsDirectBinding, which each constructor sets once: a plain send to
 * Handle for this class itself, or a send to super for a subclass from another assembly. The
 * setters for the data source and the delegate also keep the value in a field.
 */
using System;

using MonoTouch.Foundation;
using MonoTouch.ObjCRuntime;
using MonoTouch.UIKit;
using System.ComponentModel;

namespace PelveMex
{
	[Register("iCarousel", true)]
	public class iCarousel : UIView
	{
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public iCarousel () 
			: base (NSObjectFlag.Empty)
		{
			// True only when the runtime type comes from the same assembly as
			// ApiDefinition.Messaging.this_assembly, so the test's AppCarousel subclass gets
			// false.
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				// The handle made during base construction is replaced by whatever init answers.
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.Init);
			} else {
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.Init);
			}
		}

		/// <summary>
		/// Wraps an existing native object by its handle without sending init.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public iCarousel (IntPtr handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Keeps a strong managed reference to the data source, because the native side holds only
		/// its handle; without this field the object could be collected while the carousel still
		/// points at it.
		/// </summary>
		object __mt_DataSource_var;
		public virtual ICarouselDataSource DataSource {
			[Export ("dataSource")]
			get {
				if (IsDirectBinding) {
					return (ICarouselDataSource) Runtime.GetNSObject (MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("dataSource")));
				} else {
					return (ICarouselDataSource) Runtime.GetNSObject (MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("dataSource")));
				}
			}
			[Export ("setDataSource:")]
			set {
				if (IsDirectBinding) {
					// A null value goes out as IntPtr.Zero, which clears the native property, and
					// the field is then cleared too.
					MonoTouch.ObjCRuntime.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setDataSource:"), value == null ? IntPtr.Zero : value.Handle);
				} else {
					MonoTouch.ObjCRuntime.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setDataSource:"), value == null ? IntPtr.Zero : value.Handle);
				}
				__mt_DataSource_var = value;
			}
		}

		/// <summary>
		/// Plays the same role for the delegate that the data source field plays for the data
		/// source.
		/// </summary>
		object __mt_Delegate_var;
		public virtual ICarouselDelegate Delegate {
			[Export ("delegate")]
			get {
				if (IsDirectBinding) {
					return (ICarouselDelegate) Runtime.GetNSObject (MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("delegate")));
				} else {
					return (ICarouselDelegate) Runtime.GetNSObject (MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("delegate")));
				}
			}
			[Export ("setDelegate:")]
			set {
				if (IsDirectBinding) {
					MonoTouch.ObjCRuntime.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setDelegate:"), value == null ? IntPtr.Zero : value.Handle);
				} else {
					MonoTouch.ObjCRuntime.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setDelegate:"), value == null ? IntPtr.Zero : value.Handle);
				}
				__mt_Delegate_var = value;
			}
		}

		public virtual ICarouselType Type {
			[Export ("type")]
			get {
				if (IsDirectBinding) {
					// The enum travels as an int in both directions: the setter casts it to int,
					// and the int read back is cast to the enum again.
					return (ICarouselType) MonoTouch.ObjCRuntime.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("type"));
				} else {
					return (ICarouselType) MonoTouch.ObjCRuntime.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("type"));
				}
			}
			[Export ("setType:")]
			set {
				if (IsDirectBinding) {
					MonoTouch.ObjCRuntime.Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setType:"), (int) value);
				} else {
					MonoTouch.ObjCRuntime.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setType:"), (int) value);
				}
			}
		}
	}
}
