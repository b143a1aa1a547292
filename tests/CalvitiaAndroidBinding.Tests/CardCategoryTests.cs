/*
 * Checks that CardCategory values come from the Java enum: Get matches names in any case and gives
 * null for unknown or null names, while ValueOf needs the exact constant name and otherwise throws
 * a Java.Lang.Throwable carrying Java's message.
 */
using Com.Calvitia.Enums;
using Xunit;

// One JVM, and one log, for the whole process.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace CalvitiaAndroidBinding.Tests {
	public class CardCategoryTests {
		[Fact]
		public void CategoriesComeFromJava ()
		{
			Assert.Same (CardCategory.News, CardCategory.Get ("nEwS"));
			// The set's text and Values share one order, the enum's own order.
			Assert.Equal ("[ADVERTISING, ANNOUNCEMENTS, NEWS, NO_CATEGORY, SOCIAL]", CardCategory.AllCategories.ToString ());
			Assert.Equal (new[] { CardCategory.Advertising, CardCategory.Announcements, CardCategory.News, CardCategory.NoCategory, CardCategory.Social }, CardCategory.Values ());
			Assert.Same (CardCategory.Social, CardCategory.ValueOf ("SOCIAL"));
		}

		[Fact]
		public void UnknownNamesGiveNullOrAJavaException ()
		{
			Assert.Null (CardCategory.Get ("weather"));
			Assert.Null (CardCategory.Get (null));
			var e = Assert.Throws<Java.Lang.Throwable> (() => CardCategory.ValueOf ("news"));
			Assert.Equal ("No enum constant com.calvitia.enums.CardCategory.news", e.Message);
		}
	}
}
