/*
 * Checks the binding with xUnit. The app subclasses of the data source and delegate models must
 * answer what they override and throw for what they leave out. A carousel, direct or subclassed,
 * must read back the type, data source and delegate it was given, even when only the carousel
 * refers to them during a garbage collection.
 */
using System;
using System.Runtime.CompilerServices;
using MonoTouch.Foundation;
using MonoTouch.UIKit;
using PelveMex;
using Xunit;

public class CarouselTests
{
	class AppDataSource : ICarouselDataSource
	{
		/// <summary>
		/// One shared view is returned for every index, so Assert.Same can recognise it.
		/// </summary>
		public readonly UIView View = new UIView ();
		public override uint NumberOfItemsInCarousel (iCarousel carousel) => 3;
		public override UIView CarouselViewForItemAtIndexReusingView (iCarousel carousel, uint index, UIView view) => View;
	}

	class AppDelegate : ICarouselDelegate
	{
		/// <summary>
		/// -1 means no selection has been reported yet.
		/// </summary>
		public int Selected = -1;
		public override void CarouselDidSelectItemAtIndex (iCarousel carousel, int index) => Selected = index;
	}

	/// <summary>
	/// An empty subclass declared outside the binding's assembly, so its IsDirectBinding is false.
	/// </summary>
	class AppCarousel : iCarousel
	{
	}

	[Fact]
	public void ModelsAnswerWhatTheAppImplementsAndRefuseTheRest ()
	{
		var carousel = new iCarousel ();
		var dataSource = new AppDataSource ();
		var carouselDelegate = new AppDelegate ();

		Assert.Equal (3u, dataSource.NumberOfItemsInCarousel (carousel));
		Assert.Same (dataSource.View, dataSource.CarouselViewForItemAtIndexReusingView (carousel, 2, null));
		carouselDelegate.CarouselDidSelectItemAtIndex (carousel, 2);
		Assert.Equal (2, carouselDelegate.Selected);

		// Members that the app doesn't override are expected to throw
		// You_Should_Not_Call_base_In_This_Method.
		Assert.Throws<You_Should_Not_Call_base_In_This_Method> (() => dataSource.NumberOfPlaceholdersInCarousel (carousel));
		Assert.Throws<You_Should_Not_Call_base_In_This_Method> (() => carouselDelegate.CarouselDidScroll (carousel));
	}

	// A subclass of iCarousel made by an app takes the SuperHandle branch of each member.
	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void CarouselKeepsWhatItIsHanded (bool subclassed)
	{
		var carousel = subclassed ? new AppCarousel () : new iCarousel ();
		var dataSource = new AppDataSource ();
		var carouselDelegate = new AppDelegate ();

		carousel.Type = ICarouselType.iCarouselTypeCoverFlow;
		carousel.DataSource = dataSource;
		carousel.Delegate = carouselDelegate;

		Assert.Equal (ICarouselType.iCarouselTypeCoverFlow, carousel.Type);
		Assert.Same (dataSource, carousel.DataSource);
		Assert.Same (carouselDelegate, carousel.Delegate);
		Assert.Equal (3u, carousel.DataSource.NumberOfItemsInCarousel (carousel));

		// The native carousel only assigns its data source and delegate: the binding keeps them alive.
		HandOverNew (carousel);
		GC.Collect ();
		GC.WaitForPendingFinalizers ();
		Assert.Equal (3u, carousel.DataSource.NumberOfItemsInCarousel (carousel));
		Assert.IsType<AppDelegate> (carousel.Delegate);

		// Setting null must clear the native property, so the getter must then answer null.
		carousel.Delegate = null;
		Assert.Null (carousel.Delegate);
	}

	/// <summary>
	/// NoInlining keeps the new objects local to this frame, so after it returns only the
	/// carousel's fields refer to them when GC.Collect runs.
	/// </summary>
	[MethodImpl (MethodImplOptions.NoInlining)]
	static void HandOverNew (iCarousel carousel)
	{
		carousel.DataSource = new AppDataSource ();
		carousel.Delegate = new AppDelegate ();
	}
}
