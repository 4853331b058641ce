/*
 * Declares many separate record types, one per named rate pair or item, and each holds a UTC text
 * and an Exrate number. The types share no base class or interface, so code that handles them must
 * name each type on its own or reach the two properties by reflection. None of them has a
 * constructor, validation or behavior. Every instance starts with UTC null and Exrate 0, and any
 * holder of a reference can overwrite either value through the public setters.
 */
namespace ExchangeRatePercentage.Model
{
    /// <summary>
    /// UTC stays a plain string and nothing here parses it, so a malformed timestamp is stored
    /// without any error being raised.
    /// </summary>
    public class USDAMD
    {
        public string UTC { get; set; }
        /// <summary>
        /// Exrate is a double, so decimal inputs are binary approximations: 0.1 + 0.2 yields
        /// 0.30000000000000004, not 0.3.
        /// </summary>
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Equals is not overridden, so instances compare by reference: two USDRUB objects with the
    /// same UTC and Exrate are still unequal under ==.
    /// </summary>
    public class USDRUB
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// As a class, a variable of this type can be null, and reading Exrate through a null reference
    /// throws NullReferenceException.
    /// </summary>
    public class USDXAG
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// No constructor is declared, so the compiler supplies a public parameterless one, and values
    /// are set with an initializer such as new USDBOB { Exrate = 6.9 }.
    /// </summary>
    public class USDBOB
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// ToString is not overridden, so it returns the full type name
    /// ExchangeRatePercentage.Model.USDNAD rather than the stored rate.
    /// </summary>
    public class USDNAD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// GetHashCode comes from object and depends on the instance, so two instances with equal
    /// values become separate keys in a Dictionary or HashSet.
    /// </summary>
    public class USDKZT
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Exrate accepts any double, including negative numbers, NaN and infinities, because nothing
    /// here checks the value.
    /// </summary>
    public class USDBWP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// A NaN Exrate never equals itself, so rate == rate is false for it, and double.IsNaN is the
    /// check that works.
    /// </summary>
    public class USDKRW
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Dividing by an unset Exrate does not throw. 1.0 / 0.0 gives PositiveInfinity and 0.0 / 0.0
    /// gives NaN, and both flow on silently.
    /// </summary>
    public class USDSAR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// UTC defaults to null, not to an empty string, so calling a string method on it before
    /// assignment throws NullReferenceException.
    /// </summary>
    public class USDECS
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Formatting Exrate with plain ToString() uses the current culture, so 1.5 prints as 1,5 where
    /// the decimal separator is a comma. CultureInfo.InvariantCulture keeps the dot.
    /// </summary>
    public class USDIDR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Parsing rate text with double.Parse is culture-dependent too: under a culture whose group
    /// separator is a dot, "1.5" reads as 15.
    /// </summary>
    public class USDLYD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Ordinal string comparison of UTC values matches time order only when both share one
    /// fixed-width format, since "9:00" sorts after "10:00".
    /// </summary>
    public class USDKGS
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Both properties are auto-implemented, so a read returns exactly the last value written, with
    /// no rounding, caching or conversion.
    /// </summary>
    public class USDMZN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// UTC and Exrate are written by two separate setters, so a reader between the two assignments
    /// sees a new UTC paired with the old Exrate.
    /// </summary>
    public class USDBSD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// A double holds about 15 to 17 significant digits. A very large or very small Exrate keeps
    /// its magnitude but drops digits past that limit.
    /// </summary>
    public class USDDOGE
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Every Exrate here is a plain double, so assigning one type's Exrate to another's compiles
    /// without complaint.
    /// </summary>
    public class USDIQD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// A second class with this name in the namespace fails to compile unless both declarations are
    /// marked partial.
    /// </summary>
    public class USDBAM
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Double arithmetic does not check overflow, so multiplying a large Exrate by a large amount
    /// gives PositiveInfinity instead of throwing.
    /// </summary>
    public class USDHKD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Math.Round uses banker's rounding by default, so Math.Round(2.5) gives 2 and Math.Round(3.5)
    /// gives 4.
    /// </summary>
    public class USDJPY
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Exrate defaults to 0.0 and a genuine rate of 0 looks the same, so the value alone cannot
    /// tell a never-set reading from a zero one.
    /// </summary>
    public class USDCOP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// -0.0 compares equal to 0.0, yet 1.0 / -0.0 gives NegativeInfinity, so a sign can survive in
    /// an Exrate that tests as zero.
    /// </summary>
    public class USDTRY
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDETB
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDTWD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDNZD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Exrate is a value type, so copying it to a local gives an independent number. Copying the
    /// object reference instead shares one mutable instance.
    /// </summary>
    public class USDYER
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDITL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDHNL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCDF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDZAR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// UTC accepts any text, including empty or whitespace, and string.IsNullOrWhiteSpace covers
    /// both the unset and the blank case.
    /// </summary>
    public class USDSHP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSSP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSIT
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDLTC
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBYR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Comparing computed Exrate values with == can fail on rounding. A tolerance test such as
    /// Math.Abs(a - b) &lt; 1e-9 treats near values as equal.
    /// </summary>
    public class USDXPT
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDHUX
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDEUR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSDG
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDWST
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCRC
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSTD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Each instance holds one reading, not a history, so storing a newer UTC and Exrate replaces
    /// the older pair in place.
    /// </summary>
    public class USDSTN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSVC
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDNIO
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDDKK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDDOP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDINR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSGD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDVND
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// XAUX lacks the USD prefix that most names here carry, though its members match. A lookup
    /// built on that prefix would not find it.
    /// </summary>
    public class XAUX
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDUYU
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDISK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDTOP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDGBP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDRSD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBBD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDOMR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDPLN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDPAB
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// The public setters make instances shared and mutable. If one object sits in two lists, a
    /// change made through one list shows in the other.
    /// </summary>
    public class USDLAK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDAFN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDXPF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDNPR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBDT
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDKMF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDPYG
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDHUF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCAD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCVE
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMXN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDLBP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// An Exrate of double.MaxValue is accepted, and adding any large finite value to it yields
    /// PositiveInfinity rather than an error.
    /// </summary>
    public class USDMMK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDIEP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBGN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDZWL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDUGX
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCUC
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDLTL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDGEL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSCR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBTN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// A format such as "F4" fixes the digits shown without changing the stored value: 1.23456
    /// formats as 1.2346.
    /// </summary>
    public class USDAWG
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBRX
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDJEP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMYR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMRO
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDXAU
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDRWF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCUP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMAD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDDEM
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDJMD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// CompareTo orders NaN below every other double. The &lt; and &gt; operators return false for
    /// any comparison involving NaN.
    /// </summary>
    public class USDVES
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDHTG
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCLP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSOS
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDARS
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDGYD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBZD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDGTQ
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDZMW
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// USD is a separate type from USDUSD further down, despite identical members, and an instance
    /// of one cannot be assigned to a variable of the other.
    /// </summary>
    public class USD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDVUV
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMUR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDAZN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMDL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDNGN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMRU
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDUZS
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDKPW
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCNH
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// COPPERHIGHGRADE carries no USD prefix but has the same UTC and Exrate members as its
    /// neighbors. The same holds for PLATINUM1UZ999, SILVER1OZ999NY and PALLADIUM1OZ below.
    /// </summary>
    public class COPPERHIGHGRADE
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBYN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDPEN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDJOD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDLSL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Digits are legal in an identifier after its first character, so PLATINUM1UZ999 compiles as
    /// written.
    /// </summary>
    public class PLATINUM1UZ999
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDTTD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBND
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDAOA
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDTND
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDIMP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDKWD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Passing an instance to a method passes a reference, so writes the method makes to Exrate are
    /// visible to the caller afterwards.
    /// </summary>
    public class SILVER1OZ999NY
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDAED
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDVEF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDXAF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMOP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDXCD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDLKR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDQAR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// A double can represent values far below 1, down to about 5e-324, but tiny Exrate values lose
    /// precision as they approach that limit.
    /// </summary>
    public class USDBTC
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDXPD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDKYD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDKHR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSLL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSYP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDGNF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMXV
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDEGP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDERN
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSRD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Casting Exrate to int truncates toward zero, so (int)12.99 is 12 and (int)-1.5 is -1.
    /// Convert.ToInt32(12.99) rounds and gives 13.
    /// </summary>
    public class USDGHS
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCNY
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDDJF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDIRR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDLRD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDTHB
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Nothing in the type states a unit for Exrate, so what the number is measured against is not
    /// checked anywhere here.
    /// </summary>
    public class PALLADIUM1OZ
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCLF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDXOF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDGIP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDPGK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDTMT
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDUAH
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDXDR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMWK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSZL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMGA
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// A case-sensitive, name-based mapper fills UTC only from a field spelled exactly that way. A
    /// differently cased field leaves it null.
    /// </summary>
    public class USDCHF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDFRF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDDZD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDANG
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDTZS
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDAUD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDTJS
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBHD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDNOK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDGGP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// UTC and Exrate are set independently and nothing links them, so the stored timestamp text
    /// can disagree with the stored rate.
    /// </summary>
    public class USDALL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDFJD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDPKR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSBD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMVR
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDHRK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// USDUSD is distinct from USD above even though their members are identical, and no conversion
    /// between the two types exists.
    /// </summary>
    public class USDUSD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDSEK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDGMD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDCZK
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDKES
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBIF
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBRL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDBMD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMNT
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// Formatting Exrate with "G17" keeps enough digits that parsing the text back under the same
    /// culture returns the same double.
    /// </summary>
    public class USDRON
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDLVL
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDILS
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDMKD
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    public class USDFKP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
    /// <summary>
    /// An instance has no identity beyond its object reference, so two readings are told apart only
    /// by their UTC text or by the variable that holds them.
    /// </summary>
    public class USDPHP
    {
        public string UTC { get; set; }
        public double Exrate { get; set; }
    }
}
