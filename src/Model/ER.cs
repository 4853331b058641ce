/*
 * Defines two plain data classes: a root object with one settable property per quote type, and a
 * settings row that is stored through the sqlite-net library. The root class has no methods,
 * attributes or validation. Any property that is never assigned keeps its type's default, so
 * readers must be ready for missing members. UserInfo is the only class here with a table key. The
 * two classes share no state and neither refers to the other, so they can be changed separately.
 */
using SQLite;

namespace ExchangeRatePercentage.Model
{
    /// <summary>
    /// Each property's name repeats its type name exactly and carries no attribute, so no member is
    /// renamed or ignored here. Adding a quote type needs both its class and a matching property in
    /// this list.
    /// </summary>
    public class ExchangeRateRoot
    {
        /// <summary>
        /// The properties are not in sorted order, so search by name rather than by position when
        /// adding or finding an entry.
        /// </summary>
        public USDAMD USDAMD { get; set; }
        public USDRUB USDRUB { get; set; }
        public USDXAG USDXAG { get; set; }
        public USDBOB USDBOB { get; set; }
        public USDNAD USDNAD { get; set; }
        public USDKZT USDKZT { get; set; }
        public USDBWP USDBWP { get; set; }
        public USDKRW USDKRW { get; set; }
        public USDSAR USDSAR { get; set; }
        public USDECS USDECS { get; set; }
        public USDIDR USDIDR { get; set; }
        public USDLYD USDLYD { get; set; }
        public USDKGS USDKGS { get; set; }
        public USDMZN USDMZN { get; set; }
        public USDBSD USDBSD { get; set; }
        public USDDOGE USDDOGE { get; set; }
        public USDIQD USDIQD { get; set; }
        public USDBAM USDBAM { get; set; }
        public USDHKD USDHKD { get; set; }
        public USDJPY USDJPY { get; set; }
        public USDCOP USDCOP { get; set; }
        public USDTRY USDTRY { get; set; }
        public USDETB USDETB { get; set; }
        public USDTWD USDTWD { get; set; }
        public USDNZD USDNZD { get; set; }
        public USDYER USDYER { get; set; }
        public USDITL USDITL { get; set; }
        public USDHNL USDHNL { get; set; }
        public USDCDF USDCDF { get; set; }
        public USDZAR USDZAR { get; set; }
        public USDSHP USDSHP { get; set; }
        public USDSSP USDSSP { get; set; }
        public USDSIT USDSIT { get; set; }
        public USDLTC USDLTC { get; set; }
        public USDBYR USDBYR { get; set; }
        public USDXPT USDXPT { get; set; }
        public USDHUX USDHUX { get; set; }
        public USDEUR USDEUR { get; set; }
        public USDSDG USDSDG { get; set; }
        public USDWST USDWST { get; set; }
        public USDCRC USDCRC { get; set; }
        public USDSTD USDSTD { get; set; }
        public USDSTN USDSTN { get; set; }
        public USDSVC USDSVC { get; set; }
        public USDNIO USDNIO { get; set; }
        public USDDKK USDDKK { get; set; }
        public USDDOP USDDOP { get; set; }
        public USDINR USDINR { get; set; }
        public USDSGD USDSGD { get; set; }
        public USDVND USDVND { get; set; }
        /// <summary>
        /// Several members, such as this one, USD, COPPERHIGHGRADE and the metal entries further
        /// down, lack the shared USD prefix, yet they follow the same one-property-per-type shape.
        /// </summary>
        public XAUX XAUX { get; set; }
        public USDUYU USDUYU { get; set; }
        public USDISK USDISK { get; set; }
        public USDTOP USDTOP { get; set; }
        public USDGBP USDGBP { get; set; }
        public USDRSD USDRSD { get; set; }
        public USDBBD USDBBD { get; set; }
        public USDOMR USDOMR { get; set; }
        public USDPLN USDPLN { get; set; }
        public USDPAB USDPAB { get; set; }
        public USDLAK USDLAK { get; set; }
        public USDAFN USDAFN { get; set; }
        public USDXPF USDXPF { get; set; }
        public USDNPR USDNPR { get; set; }
        public USDBDT USDBDT { get; set; }
        public USDKMF USDKMF { get; set; }
        public USDPYG USDPYG { get; set; }
        public USDHUF USDHUF { get; set; }
        public USDCAD USDCAD { get; set; }
        public USDCVE USDCVE { get; set; }
        public USDMXN USDMXN { get; set; }
        public USDLBP USDLBP { get; set; }
        public USDMMK USDMMK { get; set; }
        public USDIEP USDIEP { get; set; }
        public USDBGN USDBGN { get; set; }
        public USDZWL USDZWL { get; set; }
        public USDUGX USDUGX { get; set; }
        public USDCUC USDCUC { get; set; }
        public USDLTL USDLTL { get; set; }
        public USDGEL USDGEL { get; set; }
        public USDSCR USDSCR { get; set; }
        public USDBTN USDBTN { get; set; }
        public USDAWG USDAWG { get; set; }
        public USDBRX USDBRX { get; set; }
        public USDJEP USDJEP { get; set; }
        public USDMYR USDMYR { get; set; }
        public USDMRO USDMRO { get; set; }
        /// <summary>
        /// This member and XAUX above are separate properties of separate types, and neither one is
        /// derived from the other.
        /// </summary>
        public USDXAU USDXAU { get; set; }
        public USDRWF USDRWF { get; set; }
        public USDCUP USDCUP { get; set; }
        public USDMAD USDMAD { get; set; }
        public USDDEM USDDEM { get; set; }
        public USDJMD USDJMD { get; set; }
        public USDVES USDVES { get; set; }
        public USDHTG USDHTG { get; set; }
        public USDCLP USDCLP { get; set; }
        public USDSOS USDSOS { get; set; }
        public USDARS USDARS { get; set; }
        public USDGYD USDGYD { get; set; }
        public USDBZD USDBZD { get; set; }
        public USDGTQ USDGTQ { get; set; }
        public USDZMW USDZMW { get; set; }
        /// <summary>
        /// A property named USD sits alongside USDUSD further down. They are distinct members of
        /// distinct types, so setting one leaves the other unchanged.
        /// </summary>
        public USD USD { get; set; }
        public USDVUV USDVUV { get; set; }
        public USDMUR USDMUR { get; set; }
        public USDAZN USDAZN { get; set; }
        public USDMDL USDMDL { get; set; }
        public USDNGN USDNGN { get; set; }
        public USDMRU USDMRU { get; set; }
        public USDUZS USDUZS { get; set; }
        public USDKPW USDKPW { get; set; }
        public USDCNH USDCNH { get; set; }
        public COPPERHIGHGRADE COPPERHIGHGRADE { get; set; }
        public USDBYN USDBYN { get; set; }
        public USDPEN USDPEN { get; set; }
        public USDJOD USDJOD { get; set; }
        public USDLSL USDLSL { get; set; }
        public PLATINUM1UZ999 PLATINUM1UZ999 { get; set; }
        public USDTTD USDTTD { get; set; }
        public USDBND USDBND { get; set; }
        public USDAOA USDAOA { get; set; }
        public USDTND USDTND { get; set; }
        public USDIMP USDIMP { get; set; }
        public USDKWD USDKWD { get; set; }
        public SILVER1OZ999NY SILVER1OZ999NY { get; set; }
        public USDAED USDAED { get; set; }
        public USDVEF USDVEF { get; set; }
        public USDXAF USDXAF { get; set; }
        public USDMOP USDMOP { get; set; }
        public USDXCD USDXCD { get; set; }
        public USDLKR USDLKR { get; set; }
        public USDQAR USDQAR { get; set; }
        public USDBTC USDBTC { get; set; }
        public USDXPD USDXPD { get; set; }
        public USDKYD USDKYD { get; set; }
        public USDKHR USDKHR { get; set; }
        public USDSLL USDSLL { get; set; }
        public USDSYP USDSYP { get; set; }
        public USDGNF USDGNF { get; set; }
        public USDMXV USDMXV { get; set; }
        public USDEGP USDEGP { get; set; }
        public USDERN USDERN { get; set; }
        public USDSRD USDSRD { get; set; }
        public USDGHS USDGHS { get; set; }
        public USDCNY USDCNY { get; set; }
        public USDDJF USDDJF { get; set; }
        public USDIRR USDIRR { get; set; }
        public USDLRD USDLRD { get; set; }
        public USDTHB USDTHB { get; set; }
        public PALLADIUM1OZ PALLADIUM1OZ { get; set; }
        public USDCLF USDCLF { get; set; }
        public USDXOF USDXOF { get; set; }
        public USDGIP USDGIP { get; set; }
        public USDPGK USDPGK { get; set; }
        public USDTMT USDTMT { get; set; }
        public USDUAH USDUAH { get; set; }
        public USDXDR USDXDR { get; set; }
        public USDMWK USDMWK { get; set; }
        public USDSZL USDSZL { get; set; }
        public USDMGA USDMGA { get; set; }
        public USDCHF USDCHF { get; set; }
        public USDFRF USDFRF { get; set; }
        public USDDZD USDDZD { get; set; }
        public USDANG USDANG { get; set; }
        public USDTZS USDTZS { get; set; }
        public USDAUD USDAUD { get; set; }
        public USDTJS USDTJS { get; set; }
        public USDBHD USDBHD { get; set; }
        public USDNOK USDNOK { get; set; }
        public USDGGP USDGGP { get; set; }
        public USDALL USDALL { get; set; }
        public USDFJD USDFJD { get; set; }
        public USDPKR USDPKR { get; set; }
        public USDSBD USDSBD { get; set; }
        public USDMVR USDMVR { get; set; }
        public USDHRK USDHRK { get; set; }
        public USDUSD USDUSD { get; set; }
        public USDSEK USDSEK { get; set; }
        public USDGMD USDGMD { get; set; }
        public USDCZK USDCZK { get; set; }
        public USDKES USDKES { get; set; }
        public USDBIF USDBIF { get; set; }
        public USDBRL USDBRL { get; set; }
        public USDBMD USDBMD { get; set; }
        public USDMNT USDMNT { get; set; }
        public USDRON USDRON { get; set; }
        public USDLVL USDLVL { get; set; }
        public USDILS USDILS { get; set; }
        public USDMKD USDMKD { get; set; }
        public USDFKP USDFKP { get; set; }
        /// <summary>
        /// Removing or renaming any property here changes what callers can read from the root, and
        /// code that names the removed member will no longer compile.
        /// </summary>
        public USDPHP USDPHP { get; set; }
    }


    /// <summary>
    /// One row of user settings, kept in a sqlite-net table whose name and columns come from this
    /// class and its public properties.
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// Id has no AutoIncrement attribute, so it stays 0 unless it is set. Inserting two rows
        /// with the same Id breaks the primary key constraint, while InsertOrReplace overwrites the
        /// existing row.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }
        /// <summary>
        /// The two currency name columns are unconstrained strings, so null, empty or identical
        /// values are all stored as given.
        /// </summary>
        public string CurrencyName1 { get; set; }
        public string CurrencyName2 { get; set; }
        /// <summary>
        /// The update date is kept as text, so nothing parses or checks its format on save. Sorting
        /// or comparing it compares characters, not dates.
        /// </summary>
        public string DataUpdateDate { get; set; }
        /// <summary>
        /// This is stored as text with no format rule, so comparing versions compares strings:
        /// "1.10" sorts before "1.9".
        /// </summary>
        public string CurrentVersion { get; set; }
        /// <summary>
        /// SQLite has no boolean type, so sqlite-net stores this as an integer 0 or 1. A new
        /// instance starts as false.
        /// </summary>
        public bool RemoveAd { get; set; }
    }

}
