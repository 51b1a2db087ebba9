using System.Globalization;
using System.Threading;
using WelraVan;
using WelraVan.Stubs;
using Xunit;

public class Control
{
    public string Text { get; set; }
}

public class NumbersTests
{
    readonly xnNumbersClass numbers;

    public NumbersTests()
    {
        ComHost.Register();
        numbers = new xnNumbersClass();
    }

    [Fact]
    public void TextIsChangedFormattedCleanedAndSplit()
    {
        CultureInfo before = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        try
        {
            Assert.Equal("1.5", numbers.xnChangeComma("1,5"));
            Assert.Equal("1.234,57", numbers.xnFormatNumber(1234.567, true, false, 2));
            Assert.Equal("1234,6", numbers.xnFormatNumber(1234.567, false, false, 1));
            Assert.Equal("€ 1.234,57", numbers.xnFormatNumber(1234.567, true, true));
            Assert.Equal("-12,5", numbers.xnCleanNumber("€ -12,5x", false));
            Assert.Equal("1 234", numbers.xnCleanNumber("1 234", true));
            Assert.Equal("-12", numbers.xnGetInteger(-12.75));
            Assert.Equal("75", numbers.xnGetDecimal("-12,75"));
            Assert.Equal("0", numbers.xnGetDecimal(3));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = before;
        }
    }

    [Fact]
    public void TheKeyFilterAcceptsDigitsAndRefusesLetters()
    {
        var control = new Control { Text = "12" };
        short digit = (short)'7', letter = (short)'a', comma = (short)',';

        Assert.True(numbers.xnCheckInputNumbers(ref digit, control, false));
        Assert.False(numbers.xnCheckInputNumbers(ref letter, control, false));
        Assert.True(numbers.xnCheckInputNumbers(ref comma, control, false, bDecimal: true));

        Assert.Equal((short)'7', digit);
        Assert.Equal(0, letter);
        Assert.Equal((short)CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0], comma);
    }

    [Fact]
    public void AnIntSplitIntoWordsJoinsBack()
    {
        int value = 0x1234ABCD;

        short high = numbers.xnGetHighWord(ref value), low = numbers.xnGetLowWord(value);

        Assert.Equal(0x1234, high);
        Assert.Equal(unchecked((short)0xABCD), low);
        Assert.Equal(value, numbers.xnMakeDoubleWord(high, low));
        Assert.Equal(0x12AB, numbers.xnMakeWord(0x12, 0xAB));
    }

    [Fact]
    public void RoundingTruncatingAndRoundingUp()
    {
        short decimals = 2;

        Assert.Equal(2.68, numbers.xnRound(2.675, 2));
        Assert.Equal(-2.5, numbers.xnRound(-2.45, 1));
        Assert.Equal(-3, numbers.xnTrunc(-3.99));
        Assert.Equal(3, numbers.xnRoundUp(2.01));
        Assert.Equal(2.67, numbers.xnTruncDecimal(2.679, ref decimals));
    }

    [Fact]
    public void AMarkupAndAMarginGiveDifferentPrices()
    {
        double rate = 20;

        Assert.Equal(120, numbers.xnCalcolaPrezzo(100, ref rate), 9);
        Assert.Equal(125, numbers.xnCalcolaPrezzo(100, ref rate, true), 9);
    }

    [Fact]
    public void TheCoclassInterfaceCreatesTheClass()
    {
        xnNumbers created = new xnNumbers();

        Assert.Equal("1.5", created.xnChangeComma("1,5"));
    }
}
