/*
 * Builds a rotary carousel whose items are the command-line arguments, then does by hand what the
 * native carousel would do: it asks the data source for the item count and each item's view, and
 * reports the last item to the delegate as selected.
 */
using System;
using MonoTouch.UIKit;
using PelveMex;

var carousel = new iCarousel ();
carousel.Type = ICarouselType.iCarouselTypeRotary;
carousel.DataSource = new WordsDataSource (args);
carousel.Delegate = new SelectionDelegate ();

// What the native carousel does with them: it asks its data source for the items and tells its
// delegate when one is selected.
ICarouselDataSource dataSource = carousel.DataSource;
uint count = dataSource.NumberOfItemsInCarousel (carousel);
for (uint i = 0; i < count; i++)
	dataSource.CarouselViewForItemAtIndexReusingView (carousel, i, null);
// With no arguments the count is 0 and (int) count - 1 would be -1, so nothing is selected; with
// three arguments item 2 is selected.
if (count > 0)
	carousel.Delegate.CarouselDidSelectItemAtIndex (carousel, (int) count - 1);

class WordsDataSource : ICarouselDataSource
{
	readonly string[] words;

	public WordsDataSource (string[] words)
	{
		this.words = words;
	}

	public override uint NumberOfItemsInCarousel (iCarousel carousel)
	{
		return (uint) words.Length;
	}

	public override UIView CarouselViewForItemAtIndexReusingView (iCarousel carousel, uint index, UIView view)
	{
		Console.WriteLine ("item {0}: {1}", index, words [index]);
		return view ?? new UIView ();
	}
}

class SelectionDelegate : ICarouselDelegate
{
	public override void CarouselDidSelectItemAtIndex (iCarousel carousel, int index)
	{
		Console.WriteLine ("selected item {0} in a carousel of type {1}", index, carousel.Type);
	}
}
