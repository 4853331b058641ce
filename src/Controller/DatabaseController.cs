/*
 * Keeps the app's state in a SQLite database at App.DatabaseLocation. A settings row with id 0
 * holds the data date and the two compared pair names, a CommonCurrency table holds chosen
 * currency codes, and an ExchangeRateModel table holds rates keyed by pair name. Each method opens
 * and disposes its own SQLiteConnection, so no connection stays open between calls and all state
 * lives in the database file. CreateDatabase seeds the settings row, the common currencies and the
 * bundled rates. UpdateExchangeRate(false) later refreshes the rates from the web, and the Get
 * methods read stored values back out.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;
using ExchangeRatePercentage.API;
using ExchangeRatePercentage.Model;
using static Xamarin.Essentials.VersionTracking;

namespace ExchangeRatePercentage.Controller
{
	public class DatabaseController
	{
        /// <summary>
        /// Bare currency codes seeded by CreateCommonCurrency, in this order. They differ from the
        /// USD-prefixed pair keys used in the rate table, for example "JPY" here against "USDJPY"
        /// there.
        /// </summary>
        List<string> defaultCommonCurrency = new List<string> { "CNY", "USD","EUR","GBP" ,"AUD", "JPY", "CAD" , "NZD", "HKD","TWD" };
        /// <summary>
        /// Created eagerly when the type is initialised and handed out through Instance. Every
        /// instance would read the same database, because the only field is the default list above.
        /// </summary>
        static DatabaseController instance = new DatabaseController();
        public static DatabaseController Instance { get => instance; }

        /// <summary>
        /// Seeds the database in this order: the settings row, the common currencies, then rates
        /// from the bundled file. With firstRun true, UpdateExchangeRate reaches no await, so all
        /// three steps finish before this call returns. Rates are therefore present without a
        /// network.
        /// </summary>
        public async void CreateDatabase()
        {
            CreateUserInfo();
            CreateCommonCurrency();
            await UpdateExchangeRate(true);
        }

        /// <summary>
        /// Takes rates from the bundled file when firstRun is true and from the web service
        /// otherwise. It then writes them to ExchangeRateModel and records the data date. Returns
        /// null without touching the database when the feed can't be fetched or read, or no root
        /// was parsed, and null without recording the date when the write fails.
        /// </summary>
        public async Task<Dictionary<string, double>> UpdateExchangeRate(bool firstRun) {
            ExchangeRateRoot exchangeRate = null;
            if (firstRun)
            {
                // The bundled copy is read outside any try, so a missing resource or bad JSON
                // there propagates to the caller instead of producing null.
                exchangeRate = ExchangeRateAPI.GetOfflineExchangeRateData();
            }
            else {
                try
                {
                    exchangeRate = await ExchangeRateAPI.GetExchangeRate();
                }
                catch (Exception ex)
                {
                    // A fetch or parse failure is logged and leaves exchangeRate null, which the
                    // check below turns into the null result.
                    Console.WriteLine(ex.Message);
                }
            }
            if (exchangeRate == null)
            {
                return null;
            }
            // Flattens the root into pair name → rate, using the fixed key set of
            // ExchangeRootToDictionary.
            var dic = ExchangeRootToDictionary(exchangeRate);
            Console.WriteLine("開始存入資料");
            try
            {
                using (var conn = new SQLiteConnection(App.DatabaseLocation))
                {
                    // Run on every update so the table exists on the web path as well.
                    // SQLite-net's CreateTable only creates a missing table or adds missing
                    // columns, and it leaves existing rows in place.
                    conn.CreateTable<ExchangeRateModel>();
                    // Ids count up from 0 in the dictionary's enumeration order, so the third pair
                    // enumerated gets Id 2. InsertOrReplace matches rows on the table's primary
                    // key and replaces a matching row rather than adding a second one.
                    int index = 0;
                    foreach (var item in dic)
                    {
                        var itemValue = new ExchangeRateModel()
                        {
                            Currency = item.Key,
                            ExchangeRate = item.Value,
                            Id = index,
                        };
                        index++;
                        conn.InsertOrReplace(itemValue);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed write keeps the old date, so old rates don't look fresh.
                Console.WriteLine(ex.Message);
                return null;
            }
            // The USDJPY entry's UTC field serves as the timestamp for the whole set. It is
            // written only after every rate row has been stored.
            UpdateDataDate(exchangeRate.USDJPY.UTC);
            return dic;
        }
        /// <summary>
        /// Overwrites the date on the id-0 settings row. An empty string leaves the stored date as
        /// it is, and if no id-0 row exists the UPDATE changes nothing. The value is bound through
        /// the "?" parameter, and the list Query returns is discarded.
        /// </summary>
        public void UpdateDataDate(string date) {
            using (var conn = new SQLiteConnection(App.DatabaseLocation))
            {
                if (conn != null && date != string.Empty )
                {
                    conn.Query<UserInfo>("UPDATE  UserInfo SET DataUpdateDate = ? WHERE id = 0  ", date);
                }
            }
        }
        /// <summary>
        /// Stores both compared pair names on the id-0 row in one statement, and writes neither if
        /// either one is empty. The names should be rate-table keys such as "USDUSD" and "USDJPY",
        /// since GetCompareCurrencyName hands them back as stored.
        /// </summary>
        public void UpdateCompareCurrencyName(string name1 , string name2)
        {
            using (var conn = new SQLiteConnection(App.DatabaseLocation))
            {
                if (conn != null && name1 != string.Empty && name2 != string.Empty)
                {
                    conn.Query<UserInfo>("UPDATE  UserInfo SET CurrencyName1= ? ,CurrencyName2 = ? WHERE id = 0  ", name1, name2);
                }
            }
        }

        /// <summary>
        /// Writes the default settings row with Id 0, the id that every other query in this class
        /// reads and updates. The default pair names are keys produced by ExchangeRootToDictionary.
        /// CurrentVersion comes from Xamarin.Essentials VersionTracking through the static import
        /// above.
        /// </summary>
        public void CreateUserInfo() {
            using (var conn = new SQLiteConnection(App.DatabaseLocation))
            {
                conn.CreateTable<UserInfo>();
                UserInfo userInfo = new UserInfo()
                {
                    Id = 0,
                    DataUpdateDate = "2019-06-12 11:59:59",
                    CurrencyName1 = "USDUSD",
                    CurrencyName2 = "USDJPY",
                    CurrentVersion = CurrentVersion,
                    RemoveAd = false
                };
                conn.InsertOrReplace(userInfo);
            }
        }
        public void CreateCommonCurrency()
        {
            using (var conn = new SQLiteConnection(App.DatabaseLocation))
            {
                // Inserts one row per code in the order of defaultCommonCurrency. It uses Insert
                // rather than InsertOrReplace, and CreateTable inside the loop only does work on
                // the first pass.
                foreach (var item in defaultCommonCurrency)
                {
                    conn.CreateTable<CommonCurrency>();
                    var commonCurrency = new CommonCurrency()
                    {
                        CurrencyName = item
                    };
                    Console.WriteLine("Insert Id:" + commonCurrency.Id + "  Currency:" + commonCurrency.CurrencyName);
                    conn.Insert(commonCurrency);
                }
            }
        }

        /// <summary>
        /// With value true, the code is added as a new row through Insert. With value false, every
        /// row with that CurrencyName is deleted in one statement, so a code stored twice is
        /// removed by a single call. The DELETE runs through Query, and its empty result list is
        /// ignored.
        /// </summary>
        public void UpdateCommonCurrency(string currencyName , bool value) {
            using (var conn = new SQLiteConnection(App.DatabaseLocation))
            {
                if (value)
                {
                    conn.CreateTable<CommonCurrency>();
                    var commonCurrency = new CommonCurrency()
                    {
                        CurrencyName = currencyName
                    };
                    Console.WriteLine("Insert Id:" + commonCurrency.Id + "  Currency:" + commonCurrency.CurrencyName);
                    conn.Insert(commonCurrency);
                }
                else {
                    var result = conn.Query<CommonCurrency>("Delete  From  CommonCurrency  WHERE CurrencyName = ? ", currencyName);
                    Console.WriteLine("Delect Currency:" + currencyName);
                }
            }
        }
        /// <summary>
        /// Returns the codes in the order SQLite yields the rows, with any repeated codes kept.
        /// Creating the table first gives an empty list on a fresh database.
        /// </summary>
        public List<string> GetCommonCurrency() {
            List<string> _commonCurrency = new List<string>();

            using (var conn = new SQLiteConnection(App.DatabaseLocation))
            {
                conn.CreateTable<CommonCurrency>();
                foreach (var item in conn.Table<CommonCurrency>())
                {
                    _commonCurrency.Add(item.CurrencyName);
                    Console.WriteLine("ID : " + item.Id + "Currency : " + item.CurrencyName);
                }
            }
            return _commonCurrency;
        }
        /// <summary>
        /// Returns {CurrencyName1, CurrencyName2} from the id-0 row, or null when that row is
        /// absent. The Id check inside the loop repeats the WHERE filter. Right after
        /// CreateUserInfo, for example, the result is {"USDUSD", "USDJPY"}.
        /// </summary>
        public string[] GetCompareCurrencyName() {
            string[] _comparedCurrencyName = null;
            using (var conn = new SQLiteConnection(App.DatabaseLocation))
            {
               var result = conn.Query<UserInfo>("Select * From  UserInfo  WHERE id = 0 ");
                foreach (var item in result)
                {
                    Console.WriteLine(item.Id + item.CurrencyName1 + item.CurrencyName2);
                    if (item.Id == 0)
                    {
                        _comparedCurrencyName = new string[2] { item.CurrencyName1, item.CurrencyName2 };
                    }
                }
            }
            if (_comparedCurrencyName != null)
            {
                return _comparedCurrencyName;
            }
            return null;
        }
        /// <summary>
        /// Returns the date string from the id-0 row, as last written by CreateUserInfo or
        /// UpdateDataDate, or null if no such row exists.
        /// </summary>
        public string GetDataDate()
        {
            string _dataUpdateDate = null;
            using (var conn = new SQLiteConnection(App.DatabaseLocation))
            {
                var result = conn.Query<UserInfo>("Select * From  UserInfo  WHERE id = 0 ");
                foreach (var item in result)
                {
                    if (item.Id == 0)
                    {
                        _dataUpdateDate = item.DataUpdateDate;
                    }
                }
            }
            return _dataUpdateDate;
        }
        /// <summary>
        /// Builds pair name → rate from every stored row, and returns an empty dictionary on a
        /// fresh database because the table is created first. Dictionary.Add throws
        /// ArgumentException on a repeated Currency, so each pair must appear in only one row.
        /// </summary>
        public Dictionary<string, double> GetLocalExchangeRateData() {
            Dictionary<string, double> _exchangeRateData=new Dictionary<string, double>();
            using (var conn = new SQLiteConnection(App.DatabaseLocation))
            {
                conn.CreateTable<ExchangeRateModel>();
                foreach (var item in conn.Table<ExchangeRateModel>())
                {
                    _exchangeRateData.Add(item.Currency, item.ExchangeRate);
                    Console.WriteLine(item.Currency + "    :    " + item.ExchangeRate + "," + item.Id);
                }
            }
            return _exchangeRateData;
        }

        /// <summary>
        /// Maps each fixed pair name to the Exrate of the same-named property on the parsed root. A
        /// few keys lack the USD prefix, such as "USD", "XAUX" and "COPPERHIGHGRADE", and they are
        /// stored under exactly these names. These keys are what UpdateExchangeRate writes and
        /// GetLocalExchangeRateData reads back, so a new pair needs a property on ExchangeRateRoot
        /// and an entry here. A key listed twice would make the collection initializer throw
        /// ArgumentException.
        /// </summary>
        static Dictionary<string,double> ExchangeRootToDictionary(ExchangeRateRoot exchangeRate) {
            return new Dictionary<string, double>()
            {
                {"USDAMD",exchangeRate.USDAMD.Exrate},  {"USDRUB",exchangeRate.USDRUB.Exrate},  {"USDXAG",exchangeRate.USDXAG.Exrate},  {"USDBOB",exchangeRate.USDBOB.Exrate},  {"USDNAD",exchangeRate.USDNAD.Exrate},
                {"USDKZT",exchangeRate.USDKZT.Exrate},  {"USDBWP",exchangeRate.USDBWP.Exrate},  {"USDKRW",exchangeRate.USDKRW.Exrate},  {"USDSAR",exchangeRate.USDSAR.Exrate},  {"USDECS",exchangeRate.USDECS.Exrate},
                {"USDIDR",exchangeRate.USDIDR.Exrate},  {"USDLYD",exchangeRate.USDLYD.Exrate},  {"USDKGS",exchangeRate.USDKGS.Exrate},  {"USDMZN",exchangeRate.USDMZN.Exrate},  {"USDBSD",exchangeRate.USDBSD.Exrate},
                {"USDDOGE",exchangeRate.USDDOGE.Exrate},  {"USDIQD",exchangeRate.USDIQD.Exrate},  {"USDBAM",exchangeRate.USDBAM.Exrate},  {"USDHKD",exchangeRate.USDHKD.Exrate},  {"USDJPY",exchangeRate.USDJPY.Exrate},
                {"USDCOP",exchangeRate.USDCOP.Exrate},  {"USDTRY",exchangeRate.USDTRY.Exrate},  {"USDETB",exchangeRate.USDETB.Exrate},  {"USDTWD",exchangeRate.USDTWD.Exrate},  {"USDNZD",exchangeRate.USDNZD.Exrate},
                {"USDYER",exchangeRate.USDYER.Exrate},  {"USDITL",exchangeRate.USDITL.Exrate},  {"USDHNL",exchangeRate.USDHNL.Exrate},  {"USDCDF",exchangeRate.USDCDF.Exrate},  {"USDZAR",exchangeRate.USDZAR.Exrate},
                {"USDSHP",exchangeRate.USDSHP.Exrate},  {"USDSSP",exchangeRate.USDSSP.Exrate},  {"USDSIT",exchangeRate.USDSIT.Exrate},  {"USDLTC",exchangeRate.USDLTC.Exrate},  {"USDBYR",exchangeRate.USDBYR.Exrate},
                {"USDXPT",exchangeRate.USDXPT.Exrate},  {"USDHUX",exchangeRate.USDHUX.Exrate},  {"USDEUR",exchangeRate.USDEUR.Exrate},  {"USDSDG",exchangeRate.USDSDG.Exrate},  {"USDWST",exchangeRate.USDWST.Exrate},
                {"USDCRC",exchangeRate.USDCRC.Exrate},  {"USDSTD",exchangeRate.USDSTD.Exrate},  {"USDSTN",exchangeRate.USDSTN.Exrate},  {"USDSVC",exchangeRate.USDSVC.Exrate},  {"USDNIO",exchangeRate.USDNIO.Exrate},
                {"USDDKK",exchangeRate.USDDKK.Exrate},  {"USDDOP",exchangeRate.USDDOP.Exrate},  {"USDINR",exchangeRate.USDINR.Exrate},  {"USDSGD",exchangeRate.USDSGD.Exrate},  {"USDVND",exchangeRate.USDVND.Exrate},
                {"XAUX",exchangeRate.XAUX.Exrate},  {"USDUYU",exchangeRate.USDUYU.Exrate},  {"USDISK",exchangeRate.USDISK.Exrate},  {"USDTOP",exchangeRate.USDTOP.Exrate},  {"USDGBP",exchangeRate.USDGBP.Exrate},
                {"USDRSD",exchangeRate.USDRSD.Exrate},  {"USDBBD",exchangeRate.USDBBD.Exrate},  {"USDOMR",exchangeRate.USDOMR.Exrate},  {"USDPLN",exchangeRate.USDPLN.Exrate},  {"USDPAB",exchangeRate.USDPAB.Exrate},
                {"USDLAK",exchangeRate.USDLAK.Exrate},  {"USDAFN",exchangeRate.USDAFN.Exrate},  {"USDXPF",exchangeRate.USDXPF.Exrate},  {"USDNPR",exchangeRate.USDNPR.Exrate},  {"USDBDT",exchangeRate.USDBDT.Exrate},
                {"USDKMF",exchangeRate.USDKMF.Exrate},  {"USDPYG",exchangeRate.USDPYG.Exrate},  {"USDHUF",exchangeRate.USDHUF.Exrate},  {"USDCAD",exchangeRate.USDCAD.Exrate},  {"USDCVE",exchangeRate.USDCVE.Exrate},
                {"USDMXN",exchangeRate.USDMXN.Exrate},  {"USDLBP",exchangeRate.USDLBP.Exrate},  {"USDMMK",exchangeRate.USDMMK.Exrate},  {"USDIEP",exchangeRate.USDIEP.Exrate},  {"USDBGN",exchangeRate.USDBGN.Exrate},
                {"USDZWL",exchangeRate.USDZWL.Exrate},  {"USDUGX",exchangeRate.USDUGX.Exrate},  {"USDCUC",exchangeRate.USDCUC.Exrate},  {"USDLTL",exchangeRate.USDLTL.Exrate},  {"USDGEL",exchangeRate.USDGEL.Exrate},
                {"USDSCR",exchangeRate.USDSCR.Exrate},  {"USDBTN",exchangeRate.USDBTN.Exrate},  {"USDAWG",exchangeRate.USDAWG.Exrate},  {"USDBRX",exchangeRate.USDBRX.Exrate},  {"USDJEP",exchangeRate.USDJEP.Exrate},
                {"USDMYR",exchangeRate.USDMYR.Exrate},  {"USDMRO",exchangeRate.USDMRO.Exrate},  {"USDXAU",exchangeRate.USDXAU.Exrate},  {"USDRWF",exchangeRate.USDRWF.Exrate},  {"USDCUP",exchangeRate.USDCUP.Exrate},
                {"USDMAD",exchangeRate.USDMAD.Exrate},  {"USDDEM",exchangeRate.USDDEM.Exrate},  {"USDJMD",exchangeRate.USDJMD.Exrate},  {"USDVES",exchangeRate.USDVES.Exrate},  {"USDHTG",exchangeRate.USDHTG.Exrate},
                {"USDCLP",exchangeRate.USDCLP.Exrate},  {"USDSOS",exchangeRate.USDSOS.Exrate},  {"USDARS",exchangeRate.USDARS.Exrate},  {"USDGYD",exchangeRate.USDGYD.Exrate},  {"USDBZD",exchangeRate.USDBZD.Exrate},
                {"USDGTQ",exchangeRate.USDGTQ.Exrate},  {"USDZMW",exchangeRate.USDZMW.Exrate},  {"USD",exchangeRate.USD.Exrate},  {"USDVUV",exchangeRate.USDVUV.Exrate},  {"USDMUR",exchangeRate.USDMUR.Exrate},
                {"USDAZN",exchangeRate.USDAZN.Exrate},  {"USDMDL",exchangeRate.USDMDL.Exrate},  {"USDNGN",exchangeRate.USDNGN.Exrate},  {"USDMRU",exchangeRate.USDMRU.Exrate},  {"USDUZS",exchangeRate.USDUZS.Exrate},
                {"USDKPW",exchangeRate.USDKPW.Exrate},  {"USDCNH",exchangeRate.USDCNH.Exrate},  {"COPPERHIGHGRADE",exchangeRate.COPPERHIGHGRADE.Exrate},  {"USDBYN",exchangeRate.USDBYN.Exrate},  {"USDPEN",exchangeRate.USDPEN.Exrate},
                {"USDJOD",exchangeRate.USDJOD.Exrate},  {"USDLSL",exchangeRate.USDLSL.Exrate},  {"PLATINUM1UZ999",exchangeRate.PLATINUM1UZ999.Exrate},  {"USDTTD",exchangeRate.USDTTD.Exrate},  {"USDBND",exchangeRate.USDBND.Exrate},
                {"USDAOA",exchangeRate.USDAOA.Exrate},  {"USDTND",exchangeRate.USDTND.Exrate},  {"USDIMP",exchangeRate.USDIMP.Exrate},  {"USDKWD",exchangeRate.USDKWD.Exrate},  {"SILVER1OZ999NY",exchangeRate.SILVER1OZ999NY.Exrate},
                {"USDAED",exchangeRate.USDAED.Exrate},  {"USDVEF",exchangeRate.USDVEF.Exrate},  {"USDXAF",exchangeRate.USDXAF.Exrate},  {"USDMOP",exchangeRate.USDMOP.Exrate},  {"USDXCD",exchangeRate.USDXCD.Exrate},
                {"USDLKR",exchangeRate.USDLKR.Exrate},  {"USDQAR",exchangeRate.USDQAR.Exrate},  {"USDBTC",exchangeRate.USDBTC.Exrate},  {"USDXPD",exchangeRate.USDXPD.Exrate},  {"USDKYD",exchangeRate.USDKYD.Exrate},
                {"USDKHR",exchangeRate.USDKHR.Exrate},  {"USDSLL",exchangeRate.USDSLL.Exrate},  {"USDSYP",exchangeRate.USDSYP.Exrate},  {"USDGNF",exchangeRate.USDGNF.Exrate},  {"USDMXV",exchangeRate.USDMXV.Exrate},
                {"USDEGP",exchangeRate.USDEGP.Exrate},  {"USDERN",exchangeRate.USDERN.Exrate},  {"USDSRD",exchangeRate.USDSRD.Exrate},  {"USDGHS",exchangeRate.USDGHS.Exrate},  {"USDCNY",exchangeRate.USDCNY.Exrate},
                {"USDDJF",exchangeRate.USDDJF.Exrate},  {"USDIRR",exchangeRate.USDIRR.Exrate},  {"USDLRD",exchangeRate.USDLRD.Exrate},  {"USDTHB",exchangeRate.USDTHB.Exrate},  {"PALLADIUM1OZ",exchangeRate.PALLADIUM1OZ.Exrate},
                {"USDCLF",exchangeRate.USDCLF.Exrate},  {"USDXOF",exchangeRate.USDXOF.Exrate},  {"USDGIP",exchangeRate.USDGIP.Exrate},  {"USDPGK",exchangeRate.USDPGK.Exrate},  {"USDTMT",exchangeRate.USDTMT.Exrate},
                {"USDUAH",exchangeRate.USDUAH.Exrate},  {"USDXDR",exchangeRate.USDXDR.Exrate},  {"USDMWK",exchangeRate.USDMWK.Exrate},  {"USDSZL",exchangeRate.USDSZL.Exrate},  {"USDMGA",exchangeRate.USDMGA.Exrate},
                {"USDCHF",exchangeRate.USDCHF.Exrate},  {"USDFRF",exchangeRate.USDFRF.Exrate},  {"USDDZD",exchangeRate.USDDZD.Exrate},  {"USDANG",exchangeRate.USDANG.Exrate},  {"USDTZS",exchangeRate.USDTZS.Exrate},
                {"USDAUD",exchangeRate.USDAUD.Exrate},  {"USDTJS",exchangeRate.USDTJS.Exrate},  {"USDBHD",exchangeRate.USDBHD.Exrate},  {"USDNOK",exchangeRate.USDNOK.Exrate},  {"USDGGP",exchangeRate.USDGGP.Exrate},
                {"USDALL",exchangeRate.USDALL.Exrate},  {"USDFJD",exchangeRate.USDFJD.Exrate},  {"USDPKR",exchangeRate.USDPKR.Exrate},  {"USDSBD",exchangeRate.USDSBD.Exrate},  {"USDMVR",exchangeRate.USDMVR.Exrate},
                {"USDHRK",exchangeRate.USDHRK.Exrate},  {"USDUSD",exchangeRate.USDUSD.Exrate},  {"USDSEK",exchangeRate.USDSEK.Exrate},  {"USDGMD",exchangeRate.USDGMD.Exrate},  {"USDCZK",exchangeRate.USDCZK.Exrate},
                {"USDKES",exchangeRate.USDKES.Exrate},  {"USDBIF",exchangeRate.USDBIF.Exrate},  {"USDBRL",exchangeRate.USDBRL.Exrate},  {"USDBMD",exchangeRate.USDBMD.Exrate},  {"USDMNT",exchangeRate.USDMNT.Exrate},
                {"USDRON",exchangeRate.USDRON.Exrate},  {"USDLVL",exchangeRate.USDLVL.Exrate},  {"USDILS",exchangeRate.USDILS.Exrate},  {"USDMKD",exchangeRate.USDMKD.Exrate},  {"USDFKP",exchangeRate.USDFKP.Exrate},
                {"USDPHP",exchangeRate.USDPHP.Exrate}
            };
        }
       

    }
}
