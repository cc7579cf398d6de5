/*
 * Yields numeric codes from a store of entries, and maps input strings to fixed counterpart
 * strings; every literal comes from Resources2.StringTable.DecodeString. EnumerateCodes builds an
 * IniFiles.FileStore from the text of Localization3.AppPaths.SSZkp8yu3() joined with a decoded
 * suffix, and reads entry names from it with mYB8nhqFN. For each name that passes a prefix test, a
 * PWsRrvfty check and a per-code bzh value check, it yields the number parsed from that name.
 * Translate does not depend on it: it is a chain of equality tests that returns the decoded string
 * paired with the first match, or string.Empty. Neither method keeps state between calls, so each
 * enumeration builds a new store and each Translate call decodes its keys again.
 */
using System.Collections.Generic;
using System;

namespace Translations
{
    /// <summary>
    /// Static with no fields, so callers need no instance and no call can see data left by an
    /// earlier one.
    /// </summary>
    public static class LanguageLookup
    {
        /// <summary>
        /// Runs as a lazy iterator: nothing, including building the store, happens until the caller
        /// first enumerates, and enumerating twice repeats all the work. Exceptions from parsing
        /// therefore surface inside the caller's foreach, not at the call itself.
        /// </summary>
        public static IEnumerable<long> EnumerateCodes()
        {
            // Integer arithmetic in this block throws OverflowException instead of wrapping, and
            // that also holds inside the iterator body.
            checked
            {
                // The store's location is plain string concatenation, so the decoded suffix must
                // carry any separator the base from SSZkp8yu3 lacks.
                IniFiles.FileStore store = new IniFiles.FileStore(Localization3.AppPaths.SSZkp8yu3() + Resources2.StringTable.DecodeString(868760));
                // Every entry examined later comes from this array; the store is not queried for
                // names again during the loop.
                string[] lines = store.mYB8nhqFN();
                // A null array ends the sequence at once with no codes, the same outcome as an
                // empty array, which leaves the foreach body unvisited.
                if (lines == null)
                {
                    yield break;
                }
                // Codes are yielded in the order the names appear in this array, not in the order
                // of the checks below, and nothing removes duplicates: two matching names that
                // parse to the same number yield it twice.
                foreach (string text in lines)
                {
                    // Names without the decoded prefix are skipped before any parsing, so those
                    // entries can never reach Convert.ToInt32.
                    if (text.StartsWith(Resources2.StringTable.DecodeString(868778)))
                    {
                        // Only names for which PWsRrvfty returns exactly 1 with this decoded key
                        // and the argument 0 go on; any other result skips the name silently.
                        if (store.PWsRrvfty(text, Resources2.StringTable.DecodeString(868784), 0) == 1)
                        {
                            // Drops the first character and parses the rest as a 32-bit integer,
                            // then widens it to long. For a three-character name the last two
                            // characters are parsed. Text that is not a whole number throws
                            // FormatException, and a value outside the int range throws
                            // OverflowException, which ends the whole enumeration.
                            long num = Convert.ToInt32(text.Substring(1, text.Length - 1));
                            // The value bzh gives for this name under a decoded key, with ""
                            // passed as its last argument; it is compared below against one
                            // decoded string chosen by the parsed number.
                            string text2 = store.bzh(text, Resources2.StringTable.DecodeString(868800), "");
                            // Each parsed number has exactly one expected value, and all the
                            // numbers in the chain are distinct, so the order of the branches does
                            // not change the result. The accepted numbers are 5 to 11, 14, 15, 16,
                            // 19, 22, 24 to 40, 42 to 49, 52 and 53, 39 in all. Any other number,
                            // such as 12 or 41, is never yielded even when the earlier checks
                            // pass. A listed number whose bzh value differs from its paired string
                            // is also skipped.
                            if (num == 11L && text2 == Resources2.StringTable.DecodeString(868810))
                            {
                                // On a match only the number is yielded; the bzh value is not
                                // passed to the caller.
                                yield return num;
                            }
                            else if (num == 14L && text2 == Resources2.StringTable.DecodeString(868834))
                            {
                                yield return num;
                            }
                            else if (num == 9L && text2 == Resources2.StringTable.DecodeString(868856))
                            {
                                yield return num;
                            }
                            else if (num == 8L && text2 == Resources2.StringTable.DecodeString(868878))
                            {
                                yield return num;
                            }
                            else if (num == 5L && text2 == Resources2.StringTable.DecodeString(868902))
                            {
                                yield return num;
                            }
                            else if (num == 15L && text2 == Resources2.StringTable.DecodeString(868928))
                            {
                                yield return num;
                            }
                            else if (num == 7L && text2 == Resources2.StringTable.DecodeString(868954))
                            {
                                yield return num;
                            }
                            else if (num == 16L && text2 == Resources2.StringTable.DecodeString(868980))
                            {
                                yield return num;
                            }
                            else if (num == 19L && text2 == Resources2.StringTable.DecodeString(869008))
                            {
                                yield return num;
                            }
                            else if (num == 10L && text2 == Resources2.StringTable.DecodeString(869034))
                            {
                                yield return num;
                            }
                            else if (num == 22L && text2 == Resources2.StringTable.DecodeString(869060))
                            {
                                yield return num;
                            }
                            else if (num == 24L && text2 == Resources2.StringTable.DecodeString(869086))
                            {
                                yield return num;
                            }
                            else if (num == 25L && text2 == Resources2.StringTable.DecodeString(869114))
                            {
                                yield return num;
                            }
                            else if (num == 26L && text2 == Resources2.StringTable.DecodeString(869142))
                            {
                                yield return num;
                            }
                            else if (num == 27L && text2 == Resources2.StringTable.DecodeString(869170))
                            {
                                yield return num;
                            }
                            else if (num == 28L && text2 == Resources2.StringTable.DecodeString(869198))
                            {
                                yield return num;
                            }
                            else if (num == 29L && text2 == Resources2.StringTable.DecodeString(869222))
                            {
                                yield return num;
                            }
                            else if (num == 30L && text2 == Resources2.StringTable.DecodeString(869246))
                            {
                                yield return num;
                            }
                            else if (num == 31L && text2 == Resources2.StringTable.DecodeString(869270))
                            {
                                yield return num;
                            }
                            else if (num == 32L && text2 == Resources2.StringTable.DecodeString(869294))
                            {
                                yield return num;
                            }
                            else if (num == 33L && text2 == Resources2.StringTable.DecodeString(869318))
                            {
                                yield return num;
                            }
                            else if (num == 34L && text2 == Resources2.StringTable.DecodeString(869342))
                            {
                                yield return num;
                            }
                            else if (num == 35L && text2 == Resources2.StringTable.DecodeString(869366))
                            {
                                yield return num;
                            }
                            else if (num == 36L && text2 == Resources2.StringTable.DecodeString(869390))
                            {
                                yield return num;
                            }
                            else if (num == 37L && text2 == Resources2.StringTable.DecodeString(869414))
                            {
                                yield return num;
                            }
                            else if (num == 38L && text2 == Resources2.StringTable.DecodeString(869438))
                            {
                                yield return num;
                            }
                            else if (num == 39L && text2 == Resources2.StringTable.DecodeString(869462))
                            {
                                yield return num;
                            }
                            else if (num == 40L && text2 == Resources2.StringTable.DecodeString(869486))
                            {
                                yield return num;
                            }
                            else if (num == 42L && text2 == Resources2.StringTable.DecodeString(869510))
                            {
                                yield return num;
                            }
                            else if (num == 43L && text2 == Resources2.StringTable.DecodeString(869534))
                            {
                                yield return num;
                            }
                            else if (num == 44L && text2 == Resources2.StringTable.DecodeString(869556))
                            {
                                yield return num;
                            }
                            else if (num == 45L && text2 == Resources2.StringTable.DecodeString(869578))
                            {
                                yield return num;
                            }
                            else if (num == 46L && text2 == Resources2.StringTable.DecodeString(869600))
                            {
                                yield return num;
                            }
                            else if (num == 47L && text2 == Resources2.StringTable.DecodeString(869622))
                            {
                                yield return num;
                            }
                            else if (num == 48L && text2 == Resources2.StringTable.DecodeString(869642))
                            {
                                yield return num;
                            }
                            else if (num == 49L && text2 == Resources2.StringTable.DecodeString(869662))
                            {
                                yield return num;
                            }
                            else if (num == 52L && text2 == Resources2.StringTable.DecodeString(869682))
                            {
                                yield return num;
                            }
                            else if (num == 53L && text2 == Resources2.StringTable.DecodeString(869702))
                            {
                                yield return num;
                            }
                            else if (num == 6L && text2 == Resources2.StringTable.DecodeString(869722))
                            {
                                // Last pairing in the chain. A name that matches no branch falls
                                // through with no output, and the loop moves on to the next name.
                                yield return num;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a known input to its paired output by testing decoded keys in listed order and
        /// returning at the first match. Because a.Equals is called on the argument, a null input
        /// throws NullReferenceException rather than reaching the empty result.
        /// </summary>
        public static string Translate(string a)
        {
            // string.Equals(string) compares ordinally and case-sensitively, so input that differs
            // from a key only in letter case or surrounding spaces does not match. Each test
            // decodes its key again on every call.
            if (a.Equals(Resources2.StringTable.DecodeString(528218)))
            {
                // The result is decoded only when its key has matched, so a call decodes at most
                // one output string.
                return Resources2.StringTable.DecodeString(528244);
            }
            // If two keys decoded to the same text, only the earlier test could ever fire and the
            // later pair would be unreachable, so the order of these tests matters in that case.
            if (a.Equals(Resources2.StringTable.DecodeString(528266)))
            {
                return Resources2.StringTable.DecodeString(528290);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528318)))
            {
                return Resources2.StringTable.DecodeString(528342);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528358)))
            {
                return Resources2.StringTable.DecodeString(528380);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528392)))
            {
                return Resources2.StringTable.DecodeString(528418);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528430)))
            {
                return Resources2.StringTable.DecodeString(528452);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528474)))
            {
                return Resources2.StringTable.DecodeString(528500);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528512)))
            {
                return Resources2.StringTable.DecodeString(528540);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528556)))
            {
                return Resources2.StringTable.DecodeString(528582);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528598)))
            {
                return Resources2.StringTable.DecodeString(528624);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528636)))
            {
                return Resources2.StringTable.DecodeString(528664);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528708)))
            {
                return Resources2.StringTable.DecodeString(528736);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528752)))
            {
                return Resources2.StringTable.DecodeString(528780);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528824)))
            {
                return Resources2.StringTable.DecodeString(528852);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528872)))
            {
                return Resources2.StringTable.DecodeString(528896);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528920)))
            {
                return Resources2.StringTable.DecodeString(528944);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(528974)))
            {
                return Resources2.StringTable.DecodeString(528998);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529016)))
            {
                return Resources2.StringTable.DecodeString(529040);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529056)))
            {
                return Resources2.StringTable.DecodeString(529080);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529100)))
            {
                return Resources2.StringTable.DecodeString(529124);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529146)))
            {
                return Resources2.StringTable.DecodeString(529170);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529188)))
            {
                return Resources2.StringTable.DecodeString(529212);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529240)))
            {
                return Resources2.StringTable.DecodeString(529264);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529298)))
            {
                return Resources2.StringTable.DecodeString(529322);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529352)))
            {
                return Resources2.StringTable.DecodeString(529376);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529408)))
            {
                return Resources2.StringTable.DecodeString(529432);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529442)))
            {
                return Resources2.StringTable.DecodeString(529466);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529476)))
            {
                return Resources2.StringTable.DecodeString(529500);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529522)))
            {
                return Resources2.StringTable.DecodeString(529544);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529574)))
            {
                return Resources2.StringTable.DecodeString(529596);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529618)))
            {
                return Resources2.StringTable.DecodeString(529640);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529664)))
            {
                return Resources2.StringTable.DecodeString(529686);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529702)))
            {
                return Resources2.StringTable.DecodeString(529722);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529736)))
            {
                return Resources2.StringTable.DecodeString(529756);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529780)))
            {
                return Resources2.StringTable.DecodeString(529800);
            }
            if (a.Equals(Resources2.StringTable.DecodeString(529814)))
            {
                return Resources2.StringTable.DecodeString(529834);
            }
            // Last of 37 key and result pairs; an input that matches none of them costs 37 decodes
            // and comparisons before falling through.
            if (a.Equals(Resources2.StringTable.DecodeString(529844)))
            {
                return Resources2.StringTable.DecodeString(529864);
            }
            // The empty string is the only result for unknown input, so callers cannot tell an
            // unmatched input from a key whose paired string decodes to empty.
            return string.Empty;
        }
    }
}
