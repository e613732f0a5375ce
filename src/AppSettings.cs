/*
 * Holds plain settings values: strings for a phone format, a phone prefix filter, a username, a
 * password and URL filters, one boolean flag, and three minimum/maximum integer pairs that the
 * existing comments describe as pauses between fetching steps. Each public property is a bare
 * get/set over its own private field, so values are stored as given with no validation or
 * conversion. The constructor supplies every default, and three of the string defaults come from
 * Module1.SERT calls rather than literals.
 */
using System.Diagnostics;

using Newtonsoft.Json;

namespace Obsalin;

public class AppSettings
{
    /// <summary>
    /// DebuggerBrowsable Never hides each backing field from debugger variable windows, so only the
    /// matching public property appears when inspecting an instance.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _phoneFormat;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _filterPhoneInitial;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _username;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _password;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _isSaveOnlyHasPhone;


    /// <summary>
    /// The six interval fields form three Min/Max pairs; nothing here checks that a Min stays at or
    /// below its Max, so any consumer relying on that order must get it from the caller.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalListMin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalListMax;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalNextPageMin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalNextPageMax;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalDetailMin;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int _intervalDetailMax;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _filterUrls;

    public string PhoneFormat
    {
        get => _phoneFormat;
        set => _phoneFormat = value;
    }

    public string FilterPhoneInitial
    {
        get => _filterPhoneInitial;
        set => _filterPhoneInitial = value;
    }


    public string Username
    {
        get => _username;
        set => _username = value;
    }

    public string Password
    {
        get => _password;
        set => _password = value;
    }

    public bool IsSaveOnlyHasPhone
    {
        get => _isSaveOnlyHasPhone;
        set => _isSaveOnlyHasPhone = value;
    }


    #region 抓取停顿

    /// <summary>
    /// 抓取列表之间最小间隔时间
    /// </summary>
    public int IntervalListMin
    {
        get => _intervalListMin;
        set => _intervalListMin = value;
    }

    /// <summary>
    /// 抓取列表之间最大间隔时间
    /// </summary>
    public int IntervalListMax
    {
        get => _intervalListMax;
        set => _intervalListMax = value;
    }

    public int IntervalNextPageMin
    {
        get => _intervalNextPageMin;
        set => _intervalNextPageMin = value;
    }

    public int IntervalNextPageMax
    {
        get => _intervalNextPageMax;
        set => _intervalNextPageMax = value;
    }

    public int IntervalDetailMin
    {
        get => _intervalDetailMin;
        set => _intervalDetailMin = value;
    }

    public int IntervalDetailMax
    {
        get => _intervalDetailMax;
        set => _intervalDetailMax = value;
    }

    #endregion


    public string FilterUrls
    {
        get => _filterUrls;
        set => _filterUrls = value;
    }

    /// <summary>
    /// Explicit default settings; a caller or deserializer assigning properties afterwards
    /// overwrites these values.
    /// </summary>
    public AppSettings()
    {
        // Each string default is the return value of Module1.SERT for the given text and number,
        // not the text itself.
        PhoneFormat = global::Module1.SERT("", 520766028);
        FilterPhoneInitial = global::Module1.SERT("䗙", 771573226);
        IsSaveOnlyHasPhone = false;
        // All three pairs start at 1 and 5, so each range holds until a caller changes it.
        IntervalListMin = 1;
        IntervalListMax = 5;
        IntervalNextPageMin = 1;
        IntervalNextPageMax = 5;
        IntervalDetailMin = 1;
        IntervalDetailMax = 5;
        FilterUrls = global::Module1.SERT("", 1598125810);
    }
}
