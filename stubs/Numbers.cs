// Stand-in for the component's numbers server, created through ComHost.Register for
// xnNumbersClass: number text, the numeric key filter, words, rounding and prices.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WelraVan.Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Numbers : _xnNumbers
    {
        public string xnWhoCreatedMe() => ComHost.WhoCreatedMe();

        public string xnChangeComma(string Value) => Value.Replace(',', '.');

        public bool xnCheckInputNumbers(ref short iCodChar, object objControl, bool bBeepIfIncorrect, bool bPlus, bool bMinus, bool bDecimal)
        {
            char key = (char)iCodChar;
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if ((key >= '0' && key <= '9') || key < ' ' || (key == '+' && bPlus) || (key == '-' && bMinus))
            {
                return true;
            }
            if ((key == '.' || key == ',') && bDecimal && !ControlText(objControl).Contains(separator))
            {
                iCodChar = (short)separator[0];
                return true;
            }
            iCodChar = 0;
            if (bBeepIfIncorrect)
            {
                Console.Beep();
            }
            return false;
        }

        static string ControlText(object control) =>
            Convert.ToString(control.GetType().InvokeMember("Text", BindingFlags.GetProperty, null, control, null));

        public string xnFormatNumber(object Value, bool bThousandSeparator, bool bCurrency, short iNumberOfDecimal)
        {
            var format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            if (!bThousandSeparator)
            {
                format.NumberGroupSeparator = format.CurrencyGroupSeparator = "";
            }
            int decimals = iNumberOfDecimal != -1 ? iNumberOfDecimal : bCurrency ? format.CurrencyDecimalDigits : format.NumberDecimalDigits;
            return ToDecimal(Value).ToString((bCurrency ? "C" : "N") + decimals, format);
        }

        public short xnGetLowWord(int lDoubleWord) => (short)lDoubleWord;

        public short xnGetHighWord(ref int lDoubleWord) => (short)(lDoubleWord >> 16);

        public int xnMakeDoubleWord(short iHigh, short iLow) => (iHigh << 16) | (ushort)iLow;

        public short xnMakeWord(byte byHigh, byte byLow) => (short)((byHigh << 8) | byLow);

        public string xnGetInteger(object vNumber) => Parts(vNumber)[0];

        public string xnGetDecimal(object vNumber)
        {
            string[] parts = Parts(vNumber);
            return parts.Length > 1 ? parts[1] : "0";
        }

        static string[] Parts(object vNumber) =>
            ToDecimal(vNumber).ToString("0.############################", CultureInfo.InvariantCulture).Split('.');

        static decimal ToDecimal(object value) => Convert.ToDecimal(value, CultureInfo.CurrentCulture);

        public double xnTruncDecimal(double dNumber, ref short iDecimals)
        {
            decimal factor = (decimal)Math.Pow(10, iDecimals);
            return (double)(decimal.Truncate((decimal)dNumber * factor) / factor);
        }

        public string xnCleanNumber(string sText, bool bAcceptSpaces) =>
            new string(sText.Where(c => (c >= '0' && c <= '9') || "+-.,".IndexOf(c) >= 0 || (c == ' ' && bAcceptSpaces)).ToArray());

        public double xnCalcolaTotale(double dQta, double dPrezzo, double dSconto1, double dSconto2, double dSconto3) =>
            dQta * dPrezzo * Discounts(dSconto1, dSconto2, dSconto3);

        static double Discounts(double dSconto1, double dSconto2, double dSconto3) =>
            (1 - dSconto1 / 100) * (1 - dSconto2 / 100) * (1 - dSconto3 / 100);

        public double xnCalcolaPrezzo(double dCosto, ref double dRicarico, bool bIsMargine) =>
            bIsMargine ? dCosto / (1 - dRicarico / 100) : dCosto * (1 + dRicarico / 100);

        public double xnCalcolaCosto(double dPrezzo, double dRicarico) => dPrezzo / (1 + dRicarico / 100);

        public double xnCalcolaRicarico(double dCosto, ref double dPrezzo) => (dPrezzo - dCosto) / dCosto * 100;

        public double xnCalcolaMargine(double dCosto, ref double dPrezzo) => (dPrezzo - dCosto) / dPrezzo * 100;

        public double xnCalcolaPrezzoDaScontare(double dCosto, double dRicarico, double dSconto1, double dSconto2, double dSconto3, bool bIsMargine) =>
            xnCalcolaPrezzo(dCosto, ref dRicarico, bIsMargine) / Discounts(dSconto1, dSconto2, dSconto3);

        public double xnRound(double dNumber, int lNumDigitsAfterDecimal) =>
            (double)Math.Round((decimal)dNumber, lNumDigitsAfterDecimal, MidpointRounding.AwayFromZero);

        public double xnTrunc(double dNumber) => Math.Truncate(dNumber);

        public int xnRoundUp(double dNumber) => (int)Math.Ceiling(dNumber);
    }
}
