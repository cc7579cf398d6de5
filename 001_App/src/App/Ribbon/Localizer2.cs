namespace App.Ribbon
{
	using System.Configuration;

	/// <summary>
	/// The texts of the program in the language of the settings, for code that has no text source
	/// at hand. The source is rebuilt when the language setting changes.
	/// </summary>
	internal static class Localizer2
	{
		private static Texts instance;

		public static Texts Instance()
		{
			Editions.LanguageCode language = App.Settings2.AppSettings.GetInstance().GetOrientation();
			if (instance == null || instance.Language != language)
			{
				instance = new Texts(language);
			}
			return instance;
		}

		public static Texts GetInstance()
		{
			return Instance();
		}

		public static string GetText(long id)
		{
			return Instance().GetText(id);
		}

		public static Servers ServerSettings()
		{
			return new Servers();
		}

		internal sealed class Texts
		{
			private readonly Sources.ResourceSource source;

			public Texts(Editions.LanguageCode language)
			{
				Language = language;
				source = new Sources.ResourceSource(new RecordCatalog.RecordIndex().FindByKind(language));
			}

			public Editions.LanguageCode Language { get; private set; }

			public string GetText(long id)
			{
				return source.GetText(id);
			}

			public string GetString(long id)
			{
				return source.GetText(id);
			}

			public string Translate(long id)
			{
				return source.GetText(id);
			}

			public string Lookup(long id)
			{
				return source.GetText(id);
			}
		}

		/// <summary>The servers the program talks to, from the program's configuration file.</summary>
		internal sealed class Servers
		{
			public string UpdateHost()
			{
				return ConfigurationManager.AppSettings["UpdateHost"] ?? "localhost";
			}
		}
	}
}
