/*
 * Checks that CaslStrings takes its culture from the thread's UI culture and returns localized or
 * placeholder strings.
 */
using System.Globalization;
using System.Threading;
using HandlersStrings;
using Xunit;

public class CaslStringsTests
{
	static CaslStrings Under(string culture)
	{
		// Set before constructing, so each new instance sees this culture.
		Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
		return new CaslStrings();
	}

	[Fact]
	public void ZhHkIsServedAsZhTwOthersStay()
	{
		Assert.Equal(1028, Under("zh-HK").CI.LCID);
		Assert.Equal("de-DE", Under("de-DE").CI.Name);
	}

	[Fact]
	public void GetStringByCulture()
	{
		Assert.Equal("Cancel", Under("de-DE").GetString("Cancel"));
		Assert.Equal("取消", Under("zh-HK").GetString("Cancel"));
		// An unknown id yields a placeholder naming the id and culture, not an exception.
		Assert.Equal("<<<String for 'Nope' where culture is German (Germany) not found.>>>", Under("de-DE").GetString("Nope"));
	}
}
