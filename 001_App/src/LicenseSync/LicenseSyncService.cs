/*
 * Tracks which license ids have already been stored in a comma-separated file and compares them
 * with the ids in the current model. GetLicenseIds reads and sorts the model's ids, SaveLicenseIds
 * writes them to the file, and LoadStoredIds reads them back. GetUnsavedLicenseIds returns the
 * model ids missing from the file, and GetNewLicenseIds maps those ids to code values.
 * RegisterUser and UpdateUser copy user data into the service's own type and send it through a
 * SOAP client.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Codes;
using CodeKinds;
using MelvaRa.ServiceReferenceRegister;
using eJFSG80yxjsoeQ9Ywpd;
using Localization3;

namespace LicenseSync
{
	public class LicenseSyncService
	{
		/// <summary>
		/// Static and shared by all callers; after the first GetFilePath call it holds the resolved
		/// path.
		/// </summary>
		internal static string CachedFilePath;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetFilePath()
		{
			// A null, empty or whitespace value triggers a fresh build of the path, so assigning
			// an empty string forces a rebuild.
			if (string.IsNullOrWhiteSpace(CachedFilePath))
			{
				CachedFilePath = AppPaths.SSZkp8yu3() + "\\license.dat";
			}
			return CachedFilePath;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<long> GetLicenseIds(BIupy008cotcktMGjGw model)
		{
			List<long> result = (from license in model.GetView().GetItems()
			select license.Id).ToList<long>();
			result.Sort();
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string FormatDistinctLicenseIds(BIupy008cotcktMGjGw model)
		{
			return string.Join(",", model.GetView().BeginUpdate().Distinct<long>());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveLicenseIds(BIupy008cotcktMGjGw model)
		{
			// The ids are sorted before they are joined, so the file holds a list such as
			// "3,7,12".
			AppPaths.bxn(LicenseSyncService.GetFilePath(), string.Join(",", LicenseSyncService.GetLicenseIds(model)));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<long> LoadStoredIds()
		{
			List<long> list = new List<long>();
			if (File.Exists(LicenseSyncService.GetFilePath()))
			{
				// RemoveEmptyEntries means an empty file, or stray commas as in "3,,7,", produce
				// no entries. A non-numeric entry makes Convert.ToInt64 throw FormatException.
				string[] array = AppPaths.bxo(LicenseSyncService.GetFilePath()).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				list.AddRange(from item in array
				select Convert.ToInt64(item));
				list.Sort();
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IEnumerable<long> GetNewLicenseIds(BIupy008cotcktMGjGw model)
		{
			IList<long> list = LicenseSyncService.GetUnsavedLicenseIds(model);
			List<long> list2 = new List<long>();
			foreach (long item in list)
			{
				// Each id is cast to int and then to GalleryItemCode before
				// StatusCodes.GetCodeValue maps it, so the output holds code values rather than
				// the raw ids.
				list2.Add(StatusCodes.GetCodeValue((GalleryItemCode)(int)item));
			}
			return list2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<long> GetUnsavedLicenseIds(BIupy008cotcktMGjGw model)
		{
			List<long> list = LicenseSyncService.LoadStoredIds();
			List<long> list2 = LicenseSyncService.GetLicenseIds(model);
			list2.Sort();
			// Except gives the set difference with duplicates dropped and keeps first-seen order.
			// With stored 1,2 and model ids 3,2,3, the result is [3].
			return list2.Except(list).Distinct<long>().ToList<long>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RegisterUser(MelvaRa.Tools.RegisterUserData userData, string firstValue, string secondValue)
		{
			// Each call creates a new client and disposes it when the using block ends. Any
			// service error propagates to the caller.
			using (ServiceRegisterDataSoapClient serviceRegisterDataSoapClient = new ServiceRegisterDataSoapClient())
			{
				serviceRegisterDataSoapClient.RegisterUserMelvaRa(LicenseSyncService.ToServiceData(userData), firstValue, secondValue);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void UpdateUser(MelvaRa.Tools.RegisterUserData userData, string firstValue, string secondValue)
		{
			using (ServiceRegisterDataSoapClient serviceRegisterDataSoapClient = new ServiceRegisterDataSoapClient())
			{
				serviceRegisterDataSoapClient.UpdateUserMelvaRa(LicenseSyncService.ToServiceData(userData), firstValue, secondValue);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static MelvaRa.ServiceReferenceRegister.RegisterUserData ToServiceData(MelvaRa.Tools.RegisterUserData userData)
		{
			// Copies each field one-to-one into the service's data contract; no value is checked
			// or transformed.
			return new MelvaRa.ServiceReferenceRegister.RegisterUserData
			{
				Email = userData.Email,
				Fax = userData.Fax,
				Firma = userData.Firma,
				Homepage = userData.Homepage,
				Land = userData.Land,
				LandId = userData.LandId,
				Nachname = userData.Nachname,
				Ort = userData.Ort,
				Plz = userData.Plz,
				Strasse = userData.Strasse,
				StrasseNr = userData.StrasseNr,
				Telefon = userData.Telefon,
				Vorname = userData.Vorname,
				FirmenartId = userData.FirmenartId,
				IndustrieId = userData.IndustrieId,
				FirmengroesseId = userData.FirmengroesseId
			};
		}
	}
}
