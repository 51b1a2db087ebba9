/*
 * Binds five COM classes to managed code so C# can create them and call their methods through COM;
 * no managed logic runs here, and every result comes from the COM server. Each ComImport class is
 * created by its Guid, and the runtime routes each of its extern methods to the member with the
 * same name and signature on its hidden dual interface. That underscore interface fixes the vtable
 * order and dispatch IDs. The plain interface sharing its Guid carries a CoClass attribute, so new
 * on that interface creates the paired class. Strings cross as BSTRs, most object parameters as
 * VARIANTs, and every ref parameter is marked in and out, so values are copied both ways; three
 * enums supply the numeric codes for the registry and service calls.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// Creating an instance with new asks COM for the object registered under this Guid, and the
    /// call throws a COMException if no such class is registered. ClassInterfaceType.None means the
    /// object is reached only through _xnNetwork and xnNetwork. Each extern method below must
    /// therefore keep the exact name, signature and DispId of its counterpart in _xnNetwork so the
    /// runtime can forward the call to it.
    /// </summary>
    [Guid("3C2967CA-8D9B-4B27-8D13-5B58302C78F7")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [ClassInterface(ClassInterfaceType.None)]
    public class xnNetworkClass : _xnNetwork, xnNetwork
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves the body to the runtime, which forwards
        /// the call to the COM object. The BSTR it returns is copied into a managed string and then
        /// freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();

        /// <summary>
        /// The DispIds on this class repeat those of _xnNetwork member for member; changing one
        /// side without the other leaves the two declarations out of step.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnAddressToName([In][MarshalAs(UnmanagedType.BStr)] string strIP);

        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnNameToAddress([In][MarshalAs(UnmanagedType.BStr)] string strName);

        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetComputerName();

        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetIpAddress();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetUserName();

        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetDomainName();

        /// <summary>
        /// When iSections is omitted, C# supplies 4 from DefaultParameterValue; being a short, it
        /// accepts only values from -32768 to 32767.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnFormatIp([In][MarshalAs(UnmanagedType.BStr)] string sIp, [In][Optional][DefaultParameterValue((short)4)] short iSections);

        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double xnFromIpToNumber([In][MarshalAs(UnmanagedType.BStr)] string sIp);

        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnSimplifyIp([In][MarshalAs(UnmanagedType.BStr)] string sIp);

        /// <summary>
        /// The result is a System.Array whose element type and bounds are set by the COM server, so
        /// callers should read its Rank, bounds and element types rather than assume a zero-based
        /// array of strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809356)]
        public virtual extern Array xnGetMACAddresses([In][MarshalAs(UnmanagedType.BStr)] [Optional][DefaultParameterValue("")] string sDelimiter);

        /// <summary>
        /// Both arguments travel as BSTRs; sDelimiter is optional and is filled from its
        /// DefaultParameterValue when left out, so the shortest call passes only sMACAddress.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool xnCheckMACAddress([In][MarshalAs(UnmanagedType.BStr)] string sMACAddress, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sDelimiter);

        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool xnSkipMACAddressValidation();

        /// <summary>
        /// sDriveLetter is an in/out ref BSTR, so the caller must pass a string variable, not a
        /// literal, and the server may replace that variable's contents on return as well as
        /// producing the returned string.
        /// </summary>
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnDriveLetterToUNC([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sDriveLetter);

        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnResolvePathToUNC([In][MarshalAs(UnmanagedType.BStr)] string sPath);
    }

    /// <summary>
    /// Follows the same creation and routing as xnNetworkClass; its DispIds run consecutively from
    /// 1610809344 to 1610809364, one for each of the 21 members of _xnNumbers, in the same order.
    /// </summary>
    [Guid("AFD5FADD-7C05-4E4A-9F32-5B07348B4452")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [ClassInterface(ClassInterfaceType.None)]
    public class xnNumbersClass : _xnNumbers, xnNumbers
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnChangeComma([In][MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// iCodChar is in/out, so a short variable is required and the server may change it.
        /// objControl is marshaled as an IDispatch pointer, so the object passed must be reachable
        /// through IDispatch. Only these two are required: bBeepIfIncorrect defaults to true, and
        /// bPlus, bMinus and bDecimal default to false. As elsewhere in this interop, each bool
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool xnCheckInputNumbers([In][Out] ref short iCodChar, [In][MarshalAs(UnmanagedType.IDispatch)] object objControl, [In][Optional][DefaultParameterValue(true)] bool bBeepIfIncorrect, [In][Optional][DefaultParameterValue(false)] bool bPlus, [In][Optional][DefaultParameterValue(false)] bool bMinus, [In][Optional][DefaultParameterValue(false)] bool bDecimal);

        /// <summary>
        /// Value is marshaled as a VARIANT, so a boxed int, double, decimal or string becomes the
        /// matching VARIANT type. Omitted arguments arrive as false, false and -1 respectively.
        /// </summary>
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnFormatNumber([In][MarshalAs(UnmanagedType.Struct)] object Value, [In][Optional][DefaultParameterValue(false)] bool bThousandSeparator, [In][Optional][DefaultParameterValue(false)] bool bCurrency, [In][Optional][DefaultParameterValue((short)(-1))] short iNumberOfDecimal);

        /// <summary>
        /// lDoubleWord is passed by value here but by reference in xnGetHighWord, so the two calls
        /// differ at the call site: the high-word call needs an int variable, and the server may
        /// overwrite it.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short xnGetLowWord([In] int lDoubleWord);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809349)]
        public virtual extern short xnGetHighWord([In][Out] ref int lDoubleWord);

        /// <summary>
        /// Both arguments and the result are signed, so a short argument cannot exceed 32767, and
        /// the int result may come back negative.
        /// </summary>
        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int xnMakeDoubleWord([In] short iHigh, [In] short iLow);

        /// <summary>
        /// byHigh and byLow are unsigned bytes from 0 to 255, while the result is a signed short.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern short xnMakeWord([In] byte byHigh, [In] byte byLow);

        /// <summary>
        /// vNumber crosses as a VARIANT, and the result comes back as a BSTR, so the caller gets
        /// text rather than a number; xnGetDecimal below has the same shape.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetInteger([In][MarshalAs(UnmanagedType.Struct)] object vNumber);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnGetDecimal([In][MarshalAs(UnmanagedType.Struct)] object vNumber);

        /// <summary>
        /// iDecimals is in/out, so a short variable must be passed, and its value may differ after
        /// the call.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double xnTruncDecimal([In] double dNumber, [In][Out] ref short iDecimals);

        /// <summary>
        /// bAcceptSpaces is optional and defaults to false when left out.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnCleanNumber([In][MarshalAs(UnmanagedType.BStr)] string sText, [In][Optional][DefaultParameterValue(false)] bool bAcceptSpaces);

        /// <summary>
        /// Only dSconto2 and dSconto3 are optional, each defaulting to 0.0. Example: a call with
        /// the three arguments 2, 10 and 5 sends 2, 10, 5, 0.0, 0.0 to the server.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double xnCalcolaTotale([In] double dQta, [In] double dPrezzo, [In] double dSconto1, [In][Optional][DefaultParameterValue(0.0)] double dSconto2, [In][Optional][DefaultParameterValue(0.0)] double dSconto3);

        /// <summary>
        /// dRicarico is in/out while dCosto is by value, so the caller's dRicarico variable may
        /// hold a different value after the call; bIsMargine defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809357)]
        public virtual extern double xnCalcolaPrezzo([In] double dCosto, [In][Out] ref double dRicarico, [In][Optional][DefaultParameterValue(false)] bool bIsMargine);

        /// <summary>
        /// Unlike xnCalcolaPrezzo, both arguments here are by value, so nothing is written back to
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809358)]
        public virtual extern double xnCalcolaCosto([In] double dPrezzo, [In] double dRicarico);

        /// <summary>
        /// Here the price, not the markup, is the in/out argument, so the caller's dPrezzo variable
        /// may change on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809359)]
        public virtual extern double xnCalcolaRicarico([In] double dCosto, [In][Out] ref double dPrezzo);

        /// <summary>
        /// Same shape as xnCalcolaRicarico: dCosto is by value, and dPrezzo is in/out and must be a
        /// variable.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double xnCalcolaMargine([In] double dCosto, [In][Out] ref double dPrezzo);

        /// <summary>
        /// All three discount arguments are required here, unlike in xnCalcolaTotale; only
        /// bIsMargine is optional, and it defaults to false.
        /// </summary>
        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double xnCalcolaPrezzoDaScontare([In] double dCosto, [In] double dRicarico, [In] double dSconto1, [In] double dSconto2, [In] double dSconto3, [In][Optional][DefaultParameterValue(false)] bool bIsMargine);

        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double xnRound([In] double dNumber, [In] int lNumDigitsAfterDecimal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809363)]
        public virtual extern double xnTrunc([In] double dNumber);

        /// <summary>
        /// xnRoundUp returns an int while xnRound and xnTrunc return doubles, so its result crosses
        /// as a 32-bit signed integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809364)]
        public virtual extern int xnRoundUp([In] double dNumber);
    }

    /// <summary>
    /// Unlike the other four classes, this one carries only FCanCreate in its TypeLibType flags.
    /// Its single method uses DispId 1610809346 rather than 1610809344, matching the one member of
    /// _xnProcesses.
    /// </summary>
    [Guid("A4452F9F-5D3B-4E1B-960C-D0105DFB4AD0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class xnProcessesClass : _xnProcesses, xnProcesses
    {
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();
    }

    /// <summary>
    /// Both data methods take a hive code from xn_eHkey and two BSTR names, and pass the data
    /// itself as a VARIANT.
    /// </summary>
    [Guid("0B2EDCB1-0306-4ED7-BED6-0B5105C5F07B")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [ClassInterface(ClassInterfaceType.None)]
    public class xnRegistryClass : _xnRegistry, xnRegistry
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();

        /// <summary>
        /// Value is a ref VARIANT, so it must be passed as an object variable. The server may write
        /// back to it, and the boxed value inside can come back as a different type from the one
        /// passed.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool xnSetRegistryValue([In] xn_eHkey hkey, [In][MarshalAs(UnmanagedType.BStr)] string KeyName, [In][MarshalAs(UnmanagedType.BStr)] string ValueName, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object Value);

        /// <summary>
        /// DefaultValue is optional and by reference; when it is left out, C# passes Type.Missing,
        /// which reaches COM as a VARIANT marking a missing parameter. The returned VARIANT is
        /// converted to the matching boxed managed value, or to null for an empty VARIANT.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object xnGetRegistryValue([In] xn_eHkey hkey, [In][MarshalAs(UnmanagedType.BStr)] string KeyName, [In][MarshalAs(UnmanagedType.BStr)] string ValueName, [In][Out][Optional][MarshalAs(UnmanagedType.Struct)] ref object DefaultValue);
    }

    /// <summary>
    /// Same pattern as the other classes: its two service methods take a BSTR name, plus an
    /// optional BSTR computer name that defaults when left out.
    /// </summary>
    [Guid("32EE9BD0-BE95-4DE2-9E5F-8379D9BC6E56")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [ClassInterface(ClassInterfaceType.None)]
    public class xnServicesClass : _xnServices, xnServices
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();

        /// <summary>
        /// The int result is cast to xn_eServiceStatus without a range check, so a value outside 1
        /// to 7 arrives as an unnamed enum value, and a switch over the members should keep a
        /// default branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809345)]
        public virtual extern xn_eServiceStatus xnServiceStatus([In][MarshalAs(UnmanagedType.BStr)] string sServiceName, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sComputerName);

        /// <summary>
        /// Action crosses as its int value, so any int cast to xn_eServiceActions is passed through
        /// unchanged.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool xnSendToService([In] xn_eServiceActions Action, [In][MarshalAs(UnmanagedType.BStr)] string sServiceName, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sComputerName);
    }

    /// <summary>
    /// With no InterfaceType attribute, a ComImport interface is treated as dual, so calls go
    /// through vtable slots after IDispatch's, in declaration order. Reordering, adding or removing
    /// members here shifts every later slot and misroutes calls to the server. The TypeLibType
    /// flags are metadata and do not change this binding.
    /// </summary>
    [ComImport]
    [Guid("7E34F7DE-9258-4F1D-AFB6-547A7657D185")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnNetwork
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();

        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnAddressToName([In][MarshalAs(UnmanagedType.BStr)] string strIP);

        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnNameToAddress([In][MarshalAs(UnmanagedType.BStr)] string strName);

        [DispId(1610809349)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetComputerName();

        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetIpAddress();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetUserName();

        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetDomainName();

        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnFormatIp([In][MarshalAs(UnmanagedType.BStr)] string sIp, [In][Optional][DefaultParameterValue((short)4)] short iSections);

        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double xnFromIpToNumber([In][MarshalAs(UnmanagedType.BStr)] string sIp);

        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnSimplifyIp([In][MarshalAs(UnmanagedType.BStr)] string sIp);

        /// <summary>
        /// sDelimiter is optional here too; when omitted, the default from DefaultParameterValue is
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809356)]
        Array xnGetMACAddresses([In][MarshalAs(UnmanagedType.BStr)] [Optional][DefaultParameterValue("")] string sDelimiter);

        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool xnCheckMACAddress([In][MarshalAs(UnmanagedType.BStr)] string sMACAddress, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sDelimiter);

        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool xnSkipMACAddressValidation();

        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnDriveLetterToUNC([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sDriveLetter);

        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnResolvePathToUNC([In][MarshalAs(UnmanagedType.BStr)] string sPath);
    }

    /// <summary>
    /// It shares _xnNetwork's Guid and adds no members. Its CoClass attribute lets C# compile new
    /// xnNetwork() into creation of xnNetworkClass, with the object returned typed as this
    /// interface.
    /// </summary>
    [ComImport]
    [Guid("7E34F7DE-9258-4F1D-AFB6-547A7657D185")]
    [CoClass(typeof(xnNetworkClass))]
    public interface xnNetwork : _xnNetwork
    {
    }

    /// <summary>
    /// The same dual binding as _xnNetwork applies: the 21 members take vtable slots in this order,
    /// and that order must match the server's interface.
    /// </summary>
    [ComImport]
    [Guid("DD0690CA-F3F2-4E5B-9F0A-E886AE2FA887")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnNumbers
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnChangeComma([In][MarshalAs(UnmanagedType.BStr)] string Value);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool xnCheckInputNumbers([In][Out] ref short iCodChar, [In][MarshalAs(UnmanagedType.IDispatch)] object objControl, [In][Optional][DefaultParameterValue(true)] bool bBeepIfIncorrect, [In][Optional][DefaultParameterValue(false)] bool bPlus, [In][Optional][DefaultParameterValue(false)] bool bMinus, [In][Optional][DefaultParameterValue(false)] bool bDecimal);

        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnFormatNumber([In][MarshalAs(UnmanagedType.Struct)] object Value, [In][Optional][DefaultParameterValue(false)] bool bThousandSeparator, [In][Optional][DefaultParameterValue(false)] bool bCurrency, [In][Optional][DefaultParameterValue((short)(-1))] short iNumberOfDecimal);

        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        short xnGetLowWord([In] int lDoubleWord);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809349)]
        short xnGetHighWord([In][Out] ref int lDoubleWord);

        [DispId(1610809350)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int xnMakeDoubleWord([In] short iHigh, [In] short iLow);

        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        short xnMakeWord([In] byte byHigh, [In] byte byLow);

        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetInteger([In][MarshalAs(UnmanagedType.Struct)] object vNumber);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnGetDecimal([In][MarshalAs(UnmanagedType.Struct)] object vNumber);

        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double xnTruncDecimal([In] double dNumber, [In][Out] ref short iDecimals);

        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnCleanNumber([In][MarshalAs(UnmanagedType.BStr)] string sText, [In][Optional][DefaultParameterValue(false)] bool bAcceptSpaces);

        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double xnCalcolaTotale([In] double dQta, [In] double dPrezzo, [In] double dSconto1, [In][Optional][DefaultParameterValue(0.0)] double dSconto2, [In][Optional][DefaultParameterValue(0.0)] double dSconto3);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809357)]
        double xnCalcolaPrezzo([In] double dCosto, [In][Out] ref double dRicarico, [In][Optional][DefaultParameterValue(false)] bool bIsMargine);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809358)]
        double xnCalcolaCosto([In] double dPrezzo, [In] double dRicarico);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809359)]
        double xnCalcolaRicarico([In] double dCosto, [In][Out] ref double dPrezzo);

        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double xnCalcolaMargine([In] double dCosto, [In][Out] ref double dPrezzo);

        [DispId(1610809361)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double xnCalcolaPrezzoDaScontare([In] double dCosto, [In] double dRicarico, [In] double dSconto1, [In] double dSconto2, [In] double dSconto3, [In][Optional][DefaultParameterValue(false)] bool bIsMargine);

        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double xnRound([In] double dNumber, [In] int lNumDigitsAfterDecimal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809363)]
        double xnTrunc([In] double dNumber);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809364)]
        int xnRoundUp([In] double dNumber);
    }

    /// <summary>
    /// Pairs with _xnNumbers through the shared Guid, so new xnNumbers() creates an xnNumbersClass.
    /// </summary>
    [ComImport]
    [Guid("DD0690CA-F3F2-4E5B-9F0A-E886AE2FA887")]
    [CoClass(typeof(xnNumbersClass))]
    public interface xnNumbers : _xnNumbers
    {
    }

    /// <summary>
    /// It declares one member, whose vtable position and DispId must match the server's interface
    /// for the call to land correctly.
    /// </summary>
    [ComImport]
    [Guid("71682C31-6001-4796-AE7F-465F9BF97D22")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnProcesses
    {
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
    }

    /// <summary>
    /// Lets new xnProcesses() create an xnProcessesClass through the CoClass attribute.
    /// </summary>
    [ComImport]
    [Guid("71682C31-6001-4796-AE7F-465F9BF97D22")]
    [CoClass(typeof(xnProcessesClass))]
    public interface xnProcesses : _xnProcesses
    {
    }

    /// <summary>
    /// Its three members keep this declaration order for vtable binding, and the ref object
    /// parameters are VARIANTs passed in both directions.
    /// </summary>
    [ComImport]
    [Guid("24FF2F9F-CD35-4ECA-B671-E32CC0B39BED")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnRegistry
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool xnSetRegistryValue([In] xn_eHkey hkey, [In][MarshalAs(UnmanagedType.BStr)] string KeyName, [In][MarshalAs(UnmanagedType.BStr)] string ValueName, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object Value);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object xnGetRegistryValue([In] xn_eHkey hkey, [In][MarshalAs(UnmanagedType.BStr)] string KeyName, [In][MarshalAs(UnmanagedType.BStr)] string ValueName, [In][Out][Optional][MarshalAs(UnmanagedType.Struct)] ref object DefaultValue);
    }

    /// <summary>
    /// Lets new xnRegistry() create an xnRegistryClass, with the object typed as this interface.
    /// </summary>
    [ComImport]
    [Guid("24FF2F9F-CD35-4ECA-B671-E32CC0B39BED")]
    [CoClass(typeof(xnRegistryClass))]
    public interface xnRegistry : _xnRegistry
    {
    }

    /// <summary>
    /// Its three members bind by declaration order like the other dual interfaces; the service
    /// results and actions cross as the int values of their enums.
    /// </summary>
    [ComImport]
    [Guid("E353CB05-037B-4BDA-84A5-0D72C4F9D7F2")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnServices
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809345)]
        xn_eServiceStatus xnServiceStatus([In][MarshalAs(UnmanagedType.BStr)] string sServiceName, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sComputerName);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool xnSendToService([In] xn_eServiceActions Action, [In][MarshalAs(UnmanagedType.BStr)] string sServiceName, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sComputerName);
    }

    /// <summary>
    /// Lets new xnServices() create an xnServicesClass through the CoClass attribute.
    /// </summary>
    [ComImport]
    [Guid("E353CB05-037B-4BDA-84A5-0D72C4F9D7F2")]
    [CoClass(typeof(xnServicesClass))]
    public interface xnServices : _xnServices
    {
    }

    /// <summary>
    /// Each value exceeds int.MaxValue, so unchecked casts store the raw bit pattern in the enum's
    /// int underlying type.
    /// </summary>
    public enum xn_eHkey
    {

        /// <summary>
        /// Worked example: 0x80000000 is 2147483648, one past int.MaxValue, and the unchecked cast
        /// yields -2147483648; likewise HKEY_CURRENT_USER becomes -2147483647. These bit patterns
        /// equal the Win32 predefined HKEY constants of the same names.
        /// </summary>
        HKEY_CLASSES_ROOT = unchecked((int)0x80000000),

        HKEY_CURRENT_USER = unchecked((int)0x80000001),

        HKEY_LOCAL_MACHINE = unchecked((int)0x80000002),

        HKEY_USERS = unchecked((int)0x80000003),

    }

    /// <summary>
    /// Values 1 to 7 equal the Win32 SERVICE_* current-state constants of the same names. No member
    /// is 0, so default(xn_eServiceStatus) is not a named value.
    /// </summary>
    public enum xn_eServiceStatus
    {

        SERVICE_STOPPED = 1,

        SERVICE_START_PENDING = 2,

        SERVICE_STOP_PENDING = 3,

        SERVICE_RUNNING = 4,

        SERVICE_CONTINUE_PENDING = 5,

        SERVICE_PAUSE_PENDING = 6,

        SERVICE_PAUSED = 7,

    }

    /// <summary>
    /// Values 1 to 3 equal the Win32 SERVICE_CONTROL_* codes of the same names, while SERVICE_START
    /// has no such counterpart and uses 0, which is also default(xn_eServiceActions).
    /// </summary>
    public enum xn_eServiceActions
    {

        SERVICE_START = 0,

        SERVICE_CONTROL_STOP = 1,

        SERVICE_CONTROL_PAUSE = 2,

        SERVICE_CONTROL_CONTINUE = 3,

    }
}
