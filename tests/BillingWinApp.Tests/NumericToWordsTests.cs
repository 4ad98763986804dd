/*
 * Checks amounts written out in words, including Indian lakh grouping and the decimal part read
 * after "Point".
 */
using Billing_Win_App.Utils;
using Xunit;

namespace BillingWinApp.Tests;

public class NumericToWordsTests
{
    [Fact]
    public void ConvertAmount_SaysTheAmountInWords()
    {
        Assert.Equal("One Thousand Two Hundred And Thirty Four Point Fifty Only", NumericToWords.ConvertAmount(1234.50));
        Assert.Equal("Twelve Lakh Five Only", NumericToWords.ConvertAmount(1200005));
    }
}
