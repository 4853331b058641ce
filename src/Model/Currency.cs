/*
 * Builds the fixed catalog of currencies the app offers. Each entry pairs a three-letter code with
 * a display text read from AppResources and an image file name. All the work happens inside one
 * static property getter: it creates a new list, appends 167 CurrencyItem entries in ordinal
 * alphabetical order of code, and returns the list. No field holds the list, so there is no shared
 * state and no call order to respect, and every read of AllCurrency repeats the whole build.
 * Callers that need the catalog several times can keep the returned list rather than reading the
 * property again.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ExchangeRatePercentage.Model
{
    /// <summary>
    /// Static, so the catalog is reached as Currency.AllCurrency without creating an instance. The
    /// class has no fields, so nothing here needs setting up before the first read and nothing can
    /// drift out of step between different readers.
    /// </summary>
    public static class Currency
    {
        /// <summary>
        /// List Currency
        /// </summary>
        public static List<CurrencyItem> AllCurrency
        {
            // The getter does the full build on every access: one list and 167 CurrencyItem
            // objects are allocated each time. Two reads return two distinct lists whose items are
            // different objects, so reference comparisons between items from separate reads are
            // false even for the same code. Comparing CurrencyName is the way to match entries
            // across reads.
            get
            {
                // A local variable rather than a field, so each caller owns the list it is handed.
                // Adding, removing or sorting that list changes nothing for any other caller or
                // for a later read. The list starts at default capacity and grows as the entries
                // below are appended.
                var _AllCurrency = new List<CurrencyItem>();

                // Each entry uses an object initializer: the parameterless constructor runs first,
                // then the three properties are assigned in the order written. CurrencyName holds
                // the code, CurrencyDetail the text AppResources returns for the member of the
                // same name, and CurrencyImage the code followed by .png. This first entry, AED,
                // lands at index 0 of the returned list.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "AED", CurrencyDetail = AppResources.AED, CurrencyImage = "AED.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "AFN", CurrencyDetail = AppResources.AFN, CurrencyImage = "AFN.png" });
                // ALL is just another three-letter code here, placed at index 2. It is a plain
                // string value like every other CurrencyName, and nothing in this getter treats it
                // as meaning every currency.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ALL", CurrencyDetail = AppResources.ALL, CurrencyImage = "ALL.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "AMD", CurrencyDetail = AppResources.AMD, CurrencyImage = "AMD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ANG", CurrencyDetail = AppResources.ANG, CurrencyImage = "ANG.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "AOA", CurrencyDetail = AppResources.AOA, CurrencyImage = "AOA.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ARS", CurrencyDetail = AppResources.ARS, CurrencyImage = "ARS.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "AUD", CurrencyDetail = AppResources.AUD, CurrencyImage = "AUD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "AWG", CurrencyDetail = AppResources.AWG, CurrencyImage = "AWG.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "AZN", CurrencyDetail = AppResources.AZN, CurrencyImage = "AZN.png" });
                // CurrencyDetail is copied from AppResources when this line runs, so an item holds
                // whatever text AppResources returned during that particular read. An item kept
                // from an earlier read keeps its earlier text, while a new read of AllCurrency
                // picks up whatever AppResources returns at that time.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BAM", CurrencyDetail = AppResources.BAM, CurrencyImage = "BAM.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BBD", CurrencyDetail = AppResources.BBD, CurrencyImage = "BBD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BDT", CurrencyDetail = AppResources.BDT, CurrencyImage = "BDT.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BGN", CurrencyDetail = AppResources.BGN, CurrencyImage = "BGN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BHD", CurrencyDetail = AppResources.BHD, CurrencyImage = "BHD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BIF", CurrencyDetail = AppResources.BIF, CurrencyImage = "BIF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BMD", CurrencyDetail = AppResources.BMD, CurrencyImage = "BMD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BND", CurrencyDetail = AppResources.BND, CurrencyImage = "BND.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BOB", CurrencyDetail = AppResources.BOB, CurrencyImage = "BOB.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BRL", CurrencyDetail = AppResources.BRL, CurrencyImage = "BRL.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BSD", CurrencyDetail = AppResources.BSD, CurrencyImage = "BSD.png" });
                // Codes are kept in ordinal alphabetical order throughout. A new entry belongs at
                // its sorted place, and inserting one anywhere moves every later entry up by one
                // index. For example, BTC is the twenty-second entry at index 21, and adding one
                // code before it would shift it to index 22.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BTC", CurrencyDetail = AppResources.BTC, CurrencyImage = "BTC.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BTN", CurrencyDetail = AppResources.BTN, CurrencyImage = "BTN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BWP", CurrencyDetail = AppResources.BWP, CurrencyImage = "BWP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BYN", CurrencyDetail = AppResources.BYN, CurrencyImage = "BYN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "BZD", CurrencyDetail = AppResources.BZD, CurrencyImage = "BZD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CAD", CurrencyDetail = AppResources.CAD, CurrencyImage = "CAD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CDF", CurrencyDetail = AppResources.CDF, CurrencyImage = "CDF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CHF", CurrencyDetail = AppResources.CHF, CurrencyImage = "CHF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CLP", CurrencyDetail = AppResources.CLP, CurrencyImage = "CLP.png" });
                // CNH and CNY are separate entries, each with its own detail text and image. Any
                // lookup has to match CurrencyName exactly, because nothing here maps one code to
                // another or groups related codes.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CNH", CurrencyDetail = AppResources.CNH, CurrencyImage = "CNH.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CNY", CurrencyDetail = AppResources.CNY, CurrencyImage = "CNY.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "COP", CurrencyDetail = AppResources.COP, CurrencyImage = "COP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CRC", CurrencyDetail = AppResources.CRC, CurrencyImage = "CRC.png" });
                // CUC comes before CUP because, once the first two letters match, ordinal order
                // compares the third letter, and C precedes P.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CUC", CurrencyDetail = AppResources.CUC, CurrencyImage = "CUC.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CUP", CurrencyDetail = AppResources.CUP, CurrencyImage = "CUP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CVE", CurrencyDetail = AppResources.CVE, CurrencyImage = "CVE.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "CZK", CurrencyDetail = AppResources.CZK, CurrencyImage = "CZK.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "DJF", CurrencyDetail = AppResources.DJF, CurrencyImage = "DJF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "DKK", CurrencyDetail = AppResources.DKK, CurrencyImage = "DKK.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "DOP", CurrencyDetail = AppResources.DOP, CurrencyImage = "DOP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "DZD", CurrencyDetail = AppResources.DZD, CurrencyImage = "DZD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "EGP", CurrencyDetail = AppResources.EGP, CurrencyImage = "EGP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ERN", CurrencyDetail = AppResources.ERN, CurrencyImage = "ERN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ETB", CurrencyDetail = AppResources.ETB, CurrencyImage = "ETB.png" });
                // EUR sits at index 45 as the forty-sixth entry. That index holds only while no
                // entry is added or removed above it. Code that needs a particular currency should
                // therefore search by CurrencyName rather than rely on a fixed position.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "EUR", CurrencyDetail = AppResources.EUR, CurrencyImage = "EUR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "FJD", CurrencyDetail = AppResources.FJD, CurrencyImage = "FJD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "FKP", CurrencyDetail = AppResources.FKP, CurrencyImage = "FKP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "GBP", CurrencyDetail = AppResources.GBP, CurrencyImage = "GBP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "GEL", CurrencyDetail = AppResources.GEL, CurrencyImage = "GEL.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "GHS", CurrencyDetail = AppResources.GHS, CurrencyImage = "GHS.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "GIP", CurrencyDetail = AppResources.GIP, CurrencyImage = "GIP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "GMD", CurrencyDetail = AppResources.GMD, CurrencyImage = "GMD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "GNF", CurrencyDetail = AppResources.GNF, CurrencyImage = "GNF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "GTQ", CurrencyDetail = AppResources.GTQ, CurrencyImage = "GTQ.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "GYD", CurrencyDetail = AppResources.GYD, CurrencyImage = "GYD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "HKD", CurrencyDetail = AppResources.HKD, CurrencyImage = "HKD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "HNL", CurrencyDetail = AppResources.HNL, CurrencyImage = "HNL.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "HRK", CurrencyDetail = AppResources.HRK, CurrencyImage = "HRK.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "HTG", CurrencyDetail = AppResources.HTG, CurrencyImage = "HTG.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "HUF", CurrencyDetail = AppResources.HUF, CurrencyImage = "HUF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "IDR", CurrencyDetail = AppResources.IDR, CurrencyImage = "IDR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ILS", CurrencyDetail = AppResources.ILS, CurrencyImage = "ILS.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "INR", CurrencyDetail = AppResources.INR, CurrencyImage = "INR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "IQD", CurrencyDetail = AppResources.IQD, CurrencyImage = "IQD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "IRR", CurrencyDetail = AppResources.IRR, CurrencyImage = "IRR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ISK", CurrencyDetail = AppResources.ISK, CurrencyImage = "ISK.png" });
                // Each AppResources member used here has the same name as its code. Adding a
                // currency therefore needs an AppResources member named after the new code;
                // without it, the added line does not compile, because the member access is
                // checked at build time.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "JEP", CurrencyDetail = AppResources.JEP, CurrencyImage = "JEP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "JMD", CurrencyDetail = AppResources.JMD, CurrencyImage = "JMD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "JOD", CurrencyDetail = AppResources.JOD, CurrencyImage = "JOD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "JPY", CurrencyDetail = AppResources.JPY, CurrencyImage = "JPY.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "KES", CurrencyDetail = AppResources.KES, CurrencyImage = "KES.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "KGS", CurrencyDetail = AppResources.KGS, CurrencyImage = "KGS.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "KHR", CurrencyDetail = AppResources.KHR, CurrencyImage = "KHR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "KMF", CurrencyDetail = AppResources.KMF, CurrencyImage = "KMF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "KPW", CurrencyDetail = AppResources.KPW, CurrencyImage = "KPW.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "KRW", CurrencyDetail = AppResources.KRW, CurrencyImage = "KRW.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "KWD", CurrencyDetail = AppResources.KWD, CurrencyImage = "KWD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "KYD", CurrencyDetail = AppResources.KYD, CurrencyImage = "KYD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "KZT", CurrencyDetail = AppResources.KZT, CurrencyImage = "KZT.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "LAK", CurrencyDetail = AppResources.LAK, CurrencyImage = "LAK.png" });
                // Every image name is a bare file name with no folder. Where it is loaded from is
                // decided by whatever reads CurrencyImage, so adding a currency also means
                // providing an image file under exactly that name in that place.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "LBP", CurrencyDetail = AppResources.LBP, CurrencyImage = "LBP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "LKR", CurrencyDetail = AppResources.LKR, CurrencyImage = "LKR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "LRD", CurrencyDetail = AppResources.LRD, CurrencyImage = "LRD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "LSL", CurrencyDetail = AppResources.LSL, CurrencyImage = "LSL.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "LYD", CurrencyDetail = AppResources.LYD, CurrencyImage = "LYD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MAD", CurrencyDetail = AppResources.MAD, CurrencyImage = "MAD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MDL", CurrencyDetail = AppResources.MDL, CurrencyImage = "MDL.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MGA", CurrencyDetail = AppResources.MGA, CurrencyImage = "MGA.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MKD", CurrencyDetail = AppResources.MKD, CurrencyImage = "MKD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MMK", CurrencyDetail = AppResources.MMK, CurrencyImage = "MMK.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MNT", CurrencyDetail = AppResources.MNT, CurrencyImage = "MNT.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MOP", CurrencyDetail = AppResources.MOP, CurrencyImage = "MOP.png" });
                // MRO and MRU are both kept as independent entries, as are STD and STN and VEF and
                // VES further down. Removing one code of a pair affects only that entry, and each
                // code reads its detail text from its own AppResources member.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MRO", CurrencyDetail = AppResources.MRO, CurrencyImage = "MRO.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MRU", CurrencyDetail = AppResources.MRU, CurrencyImage = "MRU.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MUR", CurrencyDetail = AppResources.MUR, CurrencyImage = "MUR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MVR", CurrencyDetail = AppResources.MVR, CurrencyImage = "MVR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MWK", CurrencyDetail = AppResources.MWK, CurrencyImage = "MWK.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MXN", CurrencyDetail = AppResources.MXN, CurrencyImage = "MXN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MYR", CurrencyDetail = AppResources.MYR, CurrencyImage = "MYR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "MZN", CurrencyDetail = AppResources.MZN, CurrencyImage = "MZN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "NAD", CurrencyDetail = AppResources.NAD, CurrencyImage = "NAD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "NGN", CurrencyDetail = AppResources.NGN, CurrencyImage = "NGN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "NIO", CurrencyDetail = AppResources.NIO, CurrencyImage = "NIO.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "NOK", CurrencyDetail = AppResources.NOK, CurrencyImage = "NOK.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "NPR", CurrencyDetail = AppResources.NPR, CurrencyImage = "NPR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "NZD", CurrencyDetail = AppResources.NZD, CurrencyImage = "NZD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "OMR", CurrencyDetail = AppResources.OMR, CurrencyImage = "OMR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "PAB", CurrencyDetail = AppResources.PAB, CurrencyImage = "PAB.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "PEN", CurrencyDetail = AppResources.PEN, CurrencyImage = "PEN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "PGK", CurrencyDetail = AppResources.PGK, CurrencyImage = "PGK.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "PHP", CurrencyDetail = AppResources.PHP, CurrencyImage = "PHP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "PKR", CurrencyDetail = AppResources.PKR, CurrencyImage = "PKR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "PLN", CurrencyDetail = AppResources.PLN, CurrencyImage = "PLN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "PYG", CurrencyDetail = AppResources.PYG, CurrencyImage = "PYG.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "QAR", CurrencyDetail = AppResources.QAR, CurrencyImage = "QAR.png" });
                // Each Add appends at the end, so the order of these statements is exactly the
                // order of the result. Swapping two lines swaps the indexes of those two items and
                // changes nothing else.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "RON", CurrencyDetail = AppResources.RON, CurrencyImage = "RON.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "RSD", CurrencyDetail = AppResources.RSD, CurrencyImage = "RSD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "RUB", CurrencyDetail = AppResources.RUB, CurrencyImage = "RUB.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "RWF", CurrencyDetail = AppResources.RWF, CurrencyImage = "RWF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SAR", CurrencyDetail = AppResources.SAR, CurrencyImage = "SAR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SBD", CurrencyDetail = AppResources.SBD, CurrencyImage = "SBD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SCR", CurrencyDetail = AppResources.SCR, CurrencyImage = "SCR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SDG", CurrencyDetail = AppResources.SDG, CurrencyImage = "SDG.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SEK", CurrencyDetail = AppResources.SEK, CurrencyImage = "SEK.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SGD", CurrencyDetail = AppResources.SGD, CurrencyImage = "SGD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SHP", CurrencyDetail = AppResources.SHP, CurrencyImage = "SHP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SLL", CurrencyDetail = AppResources.SLL, CurrencyImage = "SLL.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SOS", CurrencyDetail = AppResources.SOS, CurrencyImage = "SOS.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SRD", CurrencyDetail = AppResources.SRD, CurrencyImage = "SRD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SSP", CurrencyDetail = AppResources.SSP, CurrencyImage = "SSP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "STD", CurrencyDetail = AppResources.STD, CurrencyImage = "STD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "STN", CurrencyDetail = AppResources.STN, CurrencyImage = "STN.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SVC", CurrencyDetail = AppResources.SVC, CurrencyImage = "SVC.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SYP", CurrencyDetail = AppResources.SYP, CurrencyImage = "SYP.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "SZL", CurrencyDetail = AppResources.SZL, CurrencyImage = "SZL.png" });
                // THB comes before TJS because the two codes first differ at the second letter,
                // and H precedes J. Keeping this rule for new entries means an ordinal sort of the
                // returned list by CurrencyName leaves it unchanged.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "THB", CurrencyDetail = AppResources.THB, CurrencyImage = "THB.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "TJS", CurrencyDetail = AppResources.TJS, CurrencyImage = "TJS.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "TMT", CurrencyDetail = AppResources.TMT, CurrencyImage = "TMT.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "TND", CurrencyDetail = AppResources.TND, CurrencyImage = "TND.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "TOP", CurrencyDetail = AppResources.TOP, CurrencyImage = "TOP.png" });
                // TRY is the one entry whose image name is not the code plus .png; it uses
                // TRY1.png instead. Code that built image names from CurrencyName rather than
                // reading CurrencyImage would look for TRY.png instead of this file, so
                // CurrencyImage is the value to use.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "TRY", CurrencyDetail = AppResources.TRY, CurrencyImage = "TRY1.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "TTD", CurrencyDetail = AppResources.TTD, CurrencyImage = "TTD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "TWD", CurrencyDetail = AppResources.TWD, CurrencyImage = "TWD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "TZS", CurrencyDetail = AppResources.TZS, CurrencyImage = "TZS.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "UAH", CurrencyDetail = AppResources.UAH, CurrencyImage = "UAH.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "UGX", CurrencyDetail = AppResources.UGX, CurrencyImage = "UGX.png" });
                // USD is at index 147 of the returned list. A search for CurrencyName equal to USD
                // finds exactly one item, because no code appears twice anywhere in the list.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "USD", CurrencyDetail = AppResources.USD, CurrencyImage = "USD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "UYU", CurrencyDetail = AppResources.UYU, CurrencyImage = "UYU.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "UZS", CurrencyDetail = AppResources.UZS, CurrencyImage = "UZS.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "VEF", CurrencyDetail = AppResources.VEF, CurrencyImage = "VEF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "VES", CurrencyDetail = AppResources.VES, CurrencyImage = "VES.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "VND", CurrencyDetail = AppResources.VND, CurrencyImage = "VND.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "VUV", CurrencyDetail = AppResources.VUV, CurrencyImage = "VUV.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "WST", CurrencyDetail = AppResources.WST, CurrencyImage = "WST.png" });
                // Codes starting with X, such as XAF, XAG, XAU and XDR, are built exactly like
                // every other entry. Nothing in this getter sets them apart, so the same name,
                // detail and image rules apply to them.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "XAF", CurrencyDetail = AppResources.XAF, CurrencyImage = "XAF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "XAG", CurrencyDetail = AppResources.XAG, CurrencyImage = "XAG.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "XAU", CurrencyDetail = AppResources.XAU, CurrencyImage = "XAU.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "XCD", CurrencyDetail = AppResources.XCD, CurrencyImage = "XCD.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "XDR", CurrencyDetail = AppResources.XDR, CurrencyImage = "XDR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "XOF", CurrencyDetail = AppResources.XOF, CurrencyImage = "XOF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "XPF", CurrencyDetail = AppResources.XPF, CurrencyImage = "XPF.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "XPT", CurrencyDetail = AppResources.XPT, CurrencyImage = "XPT.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "YER", CurrencyDetail = AppResources.YER, CurrencyImage = "YER.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ZAR", CurrencyDetail = AppResources.ZAR, CurrencyImage = "ZAR.png" });
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ZMW", CurrencyDetail = AppResources.ZMW, CurrencyImage = "ZMW.png" });
                // The last entry, ZWL, is at index 166, so the list holds 167 items and its Count
                // is 167 once the build finishes. Nothing here counts or checks the entries, so
                // that number changes with each line added or removed.
                _AllCurrency.Add(new CurrencyItem { CurrencyName = "ZWL", CurrencyDetail = AppResources.ZWL, CurrencyImage = "ZWL.png" });
                // Returns the list just built, not a read-only wrapper, so the caller can change
                // it freely. Because the next read of AllCurrency rebuilds everything from
                // scratch, such changes never carry over to later reads.
                return _AllCurrency;
            }
        }
    }
}
