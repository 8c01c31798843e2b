/*
 * Binds an Objective-C carousel's data-source and delegate protocols, and its option and
 * layout-type values, to C#. Subclasses of the two Model classes override the exported methods,
 * and the native carousel calls them through the selectors named in each Export attribute. Each
 * constructor works out IsDirectBinding before any message is sent, because that flag decides
 * whether init goes straight to the object or up to its superclass.
 */
using System;
using System.Security;

using MonoTouch.Foundation;
using MonoTouch.ObjCRuntime;
using MonoTouch.CoreGraphics;
using MonoTouch.CoreAnimation;
using MonoTouch.UIKit;
using System.ComponentModel;

namespace PelveMex
{
	/// <summary>
	/// Supplies item and placeholder counts and views. Every exported method here throws, so a
	/// subclass must override whichever ones it needs and must not call base.
	/// </summary>
	[Register("ICarouselDataSource", true)]
	[Model]
	public class ICarouselDataSource : NSObject
	{
		/// <summary>
		/// base(NSObjectFlag.Empty) leaves the native object uninitialised, so this constructor
		/// sends init itself and keeps the handle that init returns.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public ICarouselDataSource() 
			: base (NSObjectFlag.Empty)
		{
			// True only when the runtime type is declared in the assembly held by
			// ApiDefinition.Messaging.this_assembly. A subclass from another assembly gets false.
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
			// A direct binding sends init to the object itself. A subclass sends it through
			// SuperHandle, so the bound class's own init runs for the subclass instance.
			if (IsDirectBinding) {
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.Init);
			} else {
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.Init);
			}
		}

		/// <summary>
		/// Follows the same init pattern but sends initWithCoder:, passing the coder's native
		/// handle. A null coder would fail when its Handle is read.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("initWithCoder:")]
		public ICarouselDataSource(NSCoder coder) 
			: base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.InitWithCoder, coder.Handle);
			} else {
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.InitWithCoder, coder.Handle);
			}
		}

		/// <summary>
		/// Used by derived constructors that initialise the native object themselves, so this one
		/// only sets IsDirectBinding and sends no message.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public ICarouselDataSource(NSObjectFlag t) : base(t)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps a native object that already exists at the given handle, so no init message is
		/// sent.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public ICarouselDataSource(IntPtr handle) : base(handle)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
		}
		
		/// <summary>
		/// The count is unsigned, so it can't be negative. Zero means no items.
		/// </summary>
		[Export ("numberOfItemsInCarousel:")]
		public virtual uint NumberOfItemsInCarousel (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		/// <summary>
		/// The index is unsigned here, while ICarouselDelegate's selection methods take a signed
		/// int index.
		/// </summary>
		[Export ("carousel:viewForItemAtIndex:reusingView:")]
		public virtual UIView CarouselViewForItemAtIndexReusingView (iCarousel carousel, uint index, UIView view)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("numberOfPlaceholdersInCarousel:")]
		public virtual uint NumberOfPlaceholdersInCarousel (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("carousel:placeholderViewAtIndex:reusingView:")]
		public virtual UIView CarouselPlaceholderViewAtIndexReusingView (iCarousel carousel, uint index, UIView view)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
	}

	/// <summary>
	/// Receives scroll, drag, deceleration and selection notifications, and can return item width,
	/// per-item transforms and option values. As with the data source, each base method throws.
	/// </summary>
	[Register("ICarouselDelegate", true)]
	[Model]
	public class ICarouselDelegate : NSObject
	{
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public ICarouselDelegate() 
			: base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.Init);
			} else {
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.Init);
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("initWithCoder:")]
		public ICarouselDelegate(NSCoder coder) 
			: base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.InitWithCoder, coder.Handle);
			} else {
				Handle = MonoTouch.ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.InitWithCoder, coder.Handle);
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public ICarouselDelegate(NSObjectFlag t) : base(t)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public ICarouselDelegate(IntPtr handle) : base(handle)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
		}
		
		[Export ("carouselWillBeginScrollingAnimation:")]
		public virtual void CarouselWillBeginScrollingAnimation (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("carouselDidEndScrollingAnimation:")]
		public virtual void CarouselDidEndScrollingAnimation (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("carouselDidScroll:")]
		public virtual void CarouselDidScroll (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("carouselCurrentItemIndexDidChange:")]
		public virtual void CarouselCurrentItemIndexDidChange (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("carouselWillBeginDragging:")]
		public virtual void CarouselWillBeginDragging (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		/// <summary>
		/// The decelerate flag carries the native carousel's report of whether movement continues
		/// after the drag ends.
		/// </summary>
		[Export ("carouselDidEndDragging:willDecelerate:")]
		public virtual void CarouselDidEndDraggingWillDecelerate (iCarousel carousel, bool decelerate)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("carouselWillBeginDecelerating:")]
		public virtual void CarouselWillBeginDecelerating (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("carouselDidEndDecelerating:")]
		public virtual void CarouselDidEndDecelerating (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		/// <summary>
		/// The returned bool is the override's answer to whether the item at this index may be
		/// selected.
		/// </summary>
		[Export ("carousel:shouldSelectItemAtIndex:")]
		public virtual bool CarouselShouldSelectItemAtIndex (iCarousel carousel, int index)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("carousel:didSelectItemAtIndex:")]
		public virtual void CarouselDidSelectItemAtIndex (iCarousel carousel, int index)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		[Export ("carouselItemWidth:")]
		public virtual float CarouselItemWidth (iCarousel carousel)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		/// <summary>
		/// Returns the 3D transform for an item at the given offset, starting from the supplied
		/// base transform.
		/// </summary>
		[Export ("carousel:itemTransformForOffset:baseTransform:")]
		public virtual CATransform3D CarouselItemTransformForOffsetBaseTransform (iCarousel carousel, float offset, CATransform3D transform)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
		
		/// <summary>
		/// The option argument is a plain int. It matches ICarouselOption only through that enum's
		/// numeric values, and the float argument is the default the method receives.
		/// </summary>
		[Export ("carousel:valueForOption:withDefault:")]
		public virtual float CarouselValueForOptionWithDefault (iCarousel carousel, int option, float value)
		{
			throw new You_Should_Not_Call_base_In_This_Method();
		}
	}

	/// <summary>
	/// Values run from 0 to 12 in declaration order, so inserting or reordering members changes the
	/// numbers exchanged through the int option parameter.
	/// </summary>
	public enum ICarouselOption
	{
		iCarouselOptionWrap = 0,
		
		iCarouselOptionShowBackfaces,
		iCarouselOptionOffsetMultiplier,
		iCarouselOptionVisibleItems,
		iCarouselOptionCount,
		iCarouselOptionArc,
		iCarouselOptionAngle,
		iCarouselOptionRadius,
		iCarouselOptionTilt,
		iCarouselOptionSpacing,
		iCarouselOptionFadeMin,
		iCarouselOptionFadeMax,
		iCarouselOptionFadeRange
	}

	/// <summary>
	/// With no explicit values, the members number from 0 for Linear up to 11 for Custom in
	/// declaration order.
	/// </summary>
	public enum ICarouselType
	{
		iCarouselTypeLinear,
		iCarouselTypeRotary,
		iCarouselTypeInvertedRotary,
		iCarouselTypeCylinder,
		iCarouselTypeInvertedCylinder,
		iCarouselTypeWheel,
		iCarouselTypeInvertedWheel,
		iCarouselTypeCoverFlow,
		iCarouselTypeCoverFlow2,
		iCarouselTypeTimeMachine,
		iCarouselTypeInvertedTimeMachine,
		iCarouselTypeCustom
	}
}
