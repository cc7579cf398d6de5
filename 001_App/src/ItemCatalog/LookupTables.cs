/*
 * Supplies shared lookup lists of Product code/label pairs and ItemOptions records through static
 * properties. Three lists (PrimaryEntries, SecondaryEntries, ExtraEntries) are plain stored values
 * that stay null until a caller assigns them. Six others are built on their first get from fixed
 * integer codes paired with labels returned by Resources2.StringTable.DecodeString. The remaining
 * two are filled from database tables through table adapters into an OrdersDataSet. Each lazily
 * built list is kept in its backing field, and the same instance is handed to every later caller,
 * so after a successful load no table is read again.
 */
using System.Collections.Generic;
using App.Catalog2;
using App.Inventory;

namespace ItemCatalog
{
    public static class LookupTables
    {
        #region Collections

        /// <summary>
        /// Backing fields for the settable properties. Nothing in this class assigns them, so they
        /// read as null until a caller sets them.
        /// </summary>
        private static List<Product> primaryEntries;
        private static List<Product> secondaryEntries;
        private static List<Product> extraEntries;
        /// <summary>
        /// Backing fields of the lazily built lists. Null means the list is not yet built, which is
        /// the test each getter uses.
        /// </summary>
        private static List<Product> catalogEntries;
        private static List<Product> flagEntries;
        private static List<Product> limitEntries;
        private static List<Product> stateEntries;
        private static List<Product> levelEntries;
        private static List<Product> widthEntries;
        private static List<ItemOptions> cachedRecords;
        private static List<Product> loadedEntries;
        #endregion

        #region Properties

        /// <summary>
        /// Plain get and set with no default. The getter returns whatever list was last assigned,
        /// possibly null, and the setter replaces it outright.
        /// </summary>
        public static System.Collections.Generic.List<Product> PrimaryEntries
        {
            get
            {
                return primaryEntries;
            }
            set
            {
                primaryEntries = value;
            }
        }

        public static System.Collections.Generic.List<Product> SecondaryEntries
        {
            get
            {
                return secondaryEntries;
            }
            set
            {
                secondaryEntries = value;
            }
        }

        public static System.Collections.Generic.List<Product> ExtraEntries
        {
            get
            {
                return extraEntries;
            }
            set
            {
                extraEntries = value;
            }
        }

        /// <summary>
        /// Builds 29 Product entries on first access. The codes ascend but are not contiguous: they
        /// run from 6 to 40, then 106 and 108, then 1010 to 1034. List position and code therefore
        /// differ; for example, code 1025 sits at index 23.
        /// </summary>
        public static System.Collections.Generic.List<Product> CatalogEntries
        {
            get
            {
                // Only this null check guards the build. After the first build, the decoded labels
                // are reused without calling DecodeString again.
                if (catalogEntries == null)
                {
                    catalogEntries = new System.Collections.Generic.List<Product>()
                    {
                        new Product(6, Resources2.StringTable.DecodeString(404376)),
                        new Product(8, Resources2.StringTable.DecodeString(404384)),
                        new Product(10, Resources2.StringTable.DecodeString(404392)),
                        new Product(12, Resources2.StringTable.DecodeString(404402)),
                        new Product(16, Resources2.StringTable.DecodeString(404412)),
                        new Product(20, Resources2.StringTable.DecodeString(404422)),
                        new Product(24, Resources2.StringTable.DecodeString(404432)),
                        new Product(27, Resources2.StringTable.DecodeString(404442)),
                        new Product(30, Resources2.StringTable.DecodeString(404452)),
                        new Product(33, Resources2.StringTable.DecodeString(404462)),
                        new Product(36, Resources2.StringTable.DecodeString(404472)),
                        new Product(39, Resources2.StringTable.DecodeString(404482)),
                        new Product(40, Resources2.StringTable.DecodeString(404492)),
                        new Product(106, Resources2.StringTable.DecodeString(404502)),
                        new Product(108, Resources2.StringTable.DecodeString(404510)),
                        new Product(1010, Resources2.StringTable.DecodeString(404518)),
                        new Product(1012, Resources2.StringTable.DecodeString(404528)),
                        new Product(1014, Resources2.StringTable.DecodeString(404538)),
                        new Product(1016, Resources2.StringTable.DecodeString(404548)),
                        new Product(1018, Resources2.StringTable.DecodeString(404558)),
                        new Product(1020, Resources2.StringTable.DecodeString(404568)),
                        new Product(1022, Resources2.StringTable.DecodeString(404578)),
                        new Product(1024, Resources2.StringTable.DecodeString(404588)),
                        new Product(1025, Resources2.StringTable.DecodeString(404598)),
                        new Product(1026, Resources2.StringTable.DecodeString(404608)),
                        new Product(1028, Resources2.StringTable.DecodeString(404618)),
                        new Product(1030, Resources2.StringTable.DecodeString(404628)),
                        new Product(1032, Resources2.StringTable.DecodeString(404638)),
                        new Product(1034, Resources2.StringTable.DecodeString(404648))
                    };
                }
                // Returns the cached instance itself, so an Add or Remove made through it is seen
                // by every later caller of this property.
                return catalogEntries;
            }
        }

        /// <summary>
        /// Two entries with codes 0 and 1, built lazily in the same way as CatalogEntries.
        /// </summary>
        public static System.Collections.Generic.List<Product> FlagEntries
        {
            get
            {
                if (flagEntries == null)
                {
                    flagEntries = new System.Collections.Generic.List<Product>()
                    {
                        new Product(0, Resources2.StringTable.DecodeString(404658)),
                        new Product(1, Resources2.StringTable.DecodeString(404682))
                    };
                }
                return flagEntries;
            }
        }

        /// <summary>
        /// Two entries whose codes are 50 and 100 rather than consecutive indexes.
        /// </summary>
        public static System.Collections.Generic.List<Product> LimitEntries
        {
            get
            {
                if (limitEntries == null)
                {
                    limitEntries = new System.Collections.Generic.List<Product>()
                    {
                        new Product(50, Resources2.StringTable.DecodeString(404702)),
                        new Product(100, Resources2.StringTable.DecodeString(404722))
                    };
                }
                return limitEntries;
            }
        }

        /// <summary>
        /// Four entries with codes 0 through 3. Here each code equals its list index.
        /// </summary>
        public static System.Collections.Generic.List<Product> StateEntries
        {
            get
            {
                if (stateEntries == null)
                {
                    stateEntries = new System.Collections.Generic.List<Product>()
                    {
                        new Product(0, Resources2.StringTable.DecodeString(404744)),
                        new Product(1, Resources2.StringTable.DecodeString(404778)),
                        new Product(2, Resources2.StringTable.DecodeString(404814)),
                        new Product(3, Resources2.StringTable.DecodeString(404868))
                    };
                }
                return stateEntries;
            }
        }

        /// <summary>
        /// Five entries with codes 0 to 4, again matching their list positions.
        /// </summary>
        public static System.Collections.Generic.List<Product> LevelEntries
        {
            get
            {
                if (levelEntries == null)
                {
                    levelEntries = new System.Collections.Generic.List<Product>()
                    {
                        new Product(0, Resources2.StringTable.DecodeString(404914)),
                        new Product(1, Resources2.StringTable.DecodeString(405018)),
                        new Product(2, Resources2.StringTable.DecodeString(405040)),
                        new Product(3, Resources2.StringTable.DecodeString(405062)),
                        new Product(4, Resources2.StringTable.DecodeString(405130))
                    };
                }
                return levelEntries;
            }
        }

        /// <summary>
        /// Seventeen ascending codes from 8 to 40. They mostly step by two, with 25 inserted
        /// between 24 and 26 and a jump from 36 to 40. Index and code differ as a result: code 25
        /// is at index 9.
        /// </summary>
        public static System.Collections.Generic.List<Product> WidthEntries
        {
            get
            {
                if (widthEntries == null)
                {
                    widthEntries = new System.Collections.Generic.List<Product>()
                    {
                        new Product(8, Resources2.StringTable.DecodeString(405156)),
                        new Product(10, Resources2.StringTable.DecodeString(405164)),
                        new Product(12, Resources2.StringTable.DecodeString(405174)),
                        new Product(14, Resources2.StringTable.DecodeString(405184)),
                        new Product(16, Resources2.StringTable.DecodeString(405194)),
                        new Product(18, Resources2.StringTable.DecodeString(405204)),
                        new Product(20, Resources2.StringTable.DecodeString(405214)),
                        new Product(22, Resources2.StringTable.DecodeString(405224)),
                        new Product(24, Resources2.StringTable.DecodeString(405234)),
                        new Product(25, Resources2.StringTable.DecodeString(405244)),
                        new Product(26, Resources2.StringTable.DecodeString(405254)),
                        new Product(28, Resources2.StringTable.DecodeString(405264)),
                        new Product(30, Resources2.StringTable.DecodeString(405274)),
                        new Product(32, Resources2.StringTable.DecodeString(405284)),
                        new Product(34, Resources2.StringTable.DecodeString(405294)),
                        new Product(36, Resources2.StringTable.DecodeString(405304)),
                        new Product(40, Resources2.StringTable.DecodeString(405314))
                    };
                }
                return widthEntries;
            }
        }

        /// <summary>
        /// Reads the Customers table through SecondaryTableAdapter and turns each row into an
        /// ItemOptions built from its Id, Score and Name plus a constant true. If Fill or a row
        /// read throws, the exception leaves the getter before the field is assigned. The field
        /// then stays null, and the next get attempts the whole load again.
        /// </summary>
        public static System.Collections.Generic.List<ItemOptions> CachedRecords
        {
            get
            {
                if (cachedRecords == null)
                {
                    System.Collections.Generic.List<ItemOptions> records = new System.Collections.Generic.List<ItemOptions>();
                    // Both the data set and the adapter are disposed when the loop ends or when an
                    // exception escapes.
                    using (Models.OrdersDataSet dataSet = new Models.OrdersDataSet())
                    {
                        using (TryDataAdapters.SecondaryTableAdapter adapter = new TryDataAdapters.SecondaryTableAdapter())
                        {
                            // Fill loads every row the adapter returns into dataSet.Customers. An
                            // empty result produces an empty list, which is not null and is
                            // therefore cached without a reload.
                            adapter.Fill(dataSet.Customers);

                            foreach (Models.OrdersDataSet.CustomersRow dr in dataSet.Customers)
                            {

                                // Rows collect in a local list that is stored in the field only
                                // once the fill has finished.
                                records.Add(new ItemOptions(dr.Id, dr.Score, dr.Name, true));
                            }
                        }
                    }
                    cachedRecords = records;
                }

                // Later gets skip the database entirely and return this same list.
                return cachedRecords;
            }
        }

        /// <summary>
        /// Loaded once from the Items table and cached in the same way as CachedRecords; rows
        /// are gathered in a local list and stored in the field once the fill succeeds.
        /// </summary>
        public static System.Collections.Generic.List<Product> LoadedEntries
        {
            get
            {
                if (loadedEntries == null)
                {
                    System.Collections.Generic.List<Product> entries = new System.Collections.Generic.List<Product>();
                    using (Models.OrdersDataSet dataSet = new Models.OrdersDataSet())
                    {
                        using (OrderItemTableAdapters.PrimaryTableAdapter adapter = new OrderItemTableAdapters.PrimaryTableAdapter())
                        {
                            // Rows of the Items table become Product entries, keyed by the row Id
                            // with the row Name as label, in the order the data set holds them.
                            adapter.Fill(dataSet.Items);

                            foreach (Models.OrdersDataSet.ItemsRow dr in dataSet.Items)
                            {

                                entries.Add(new Product(dr.Id, dr.Name));
                            }
                        }
                    }
                    // An exception from Fill skips this assignment, leaving the field null so the
                    // next access retries the load. An empty table still caches an empty list.
                    loadedEntries = entries;
                }

                return loadedEntries;
            }
        }

        #endregion

    }
}
