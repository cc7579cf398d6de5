namespace App.Ribbon
{
	using System.Drawing;

	/// <summary>Puts super tips on the ribbon's items, as ActiveContext builds them.</summary>
	internal static class BarItemHelper
	{
		private static readonly Hosting.ActiveContext context = new Hosting.ActiveContext(null);

		public static void SetSuperTip(object item, string title, string content, string footer, string footerTitle, string topic, Image image, bool allowHtml, int width)
		{
			context.SetSuperTip(item, title, content, footer, footerTitle, topic, image, allowHtml, width);
		}
	}
}
