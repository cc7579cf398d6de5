/*
 * Holds a list of records, each treated as a RebarDesign.RebarItem, plus descriptive stock fields
 * exposed as plain get/set properties. The constructor passes an id and label to the base list and
 * stores the revision. Diameter lookup matches each record's scale against a value, and cloning
 * copies every field and clones each contained record.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Catalog {
	public class StockList : Collections.RecordList {
		private string title;

		private long quantity;

		private long unitCost;

		private Ledger.RecordList finish;

		private Image photo;

		private Image thumbnail;

		private bool isAvailable;

		private string summary;

		private string serialCode;

		private System.DateTime? createdOn;

		private System.DateTime? expiresOn;

		private long revision;

		public string Title {
			get { return title; }
			set { title = value; }
		}

		public long Quantity {
			get { return quantity; }
			set { quantity = value; }
		}

		public long UnitCost {
			get { return unitCost; }
			set { unitCost = value; }
		}

		public Ledger.RecordList Finish {
			get { return finish; }
			set { finish = value; }
		}

		public Image Photo {
			get { return photo; }
			set { photo = value; }
		}

		public Image Thumbnail {
			get { return thumbnail; }
			set { thumbnail = value; }
		}

		public bool IsAvailable {
			get { return isAvailable; }
			set { isAvailable = value; }
		}

		public string Summary {
			get { return summary; }
			set { summary = value; }
		}

		public string SerialCode {
			get { return serialCode; }
			set { serialCode = value; }
		}

		public System.DateTime? CreatedOn {
			get { return createdOn; }
			set { createdOn = value; }
		}

		public System.DateTime? ExpiresOn {
			get { return expiresOn; }
			set { expiresOn = value; }
		}

		public long Revision {
			get { return revision; }
			set { revision = value; }
		}

		public StockList(long a, string b, long c) : base(a, b) {
			Revision = c;
		}

		public bool TryFindByDiameter(double a, out RebarDesign.RebarItem b) {
			double diameter = a;
			// SingleOrDefault returns null when nothing matches and throws when two or more
			// records match. The cast throws if any record is not a RebarItem. Scale is compared
			// with AlmostEquals rather than exact equality.
			b = (RebarDesign.RebarItem)(object)Enumerable.SingleOrDefault((IEnumerable<Records.RecordBase>)this, record => Units.UnitConversions.AlmostEquals(((RebarDesign.RebarItem)(object)record).GetScale(), diameter));
			return b != null;
		}

		public object CloneList() {
			// The copy keeps the original's Id, Label and Revision.
			StockList copy = new StockList(Id(), Label(), Revision);
			// Image is a reference type, so the copy shares the same Photo and Thumbnail objects
			// as the original.
			copy.Photo = Photo;
			copy.Thumbnail = Thumbnail;
			copy.Title = Title;
			copy.Quantity = Quantity;
			copy.UnitCost = UnitCost;
			copy.IsAvailable = IsAvailable;
			copy.Summary = Summary;
			copy.SerialCode = SerialCode;
			copy.ExpiresOn = ExpiresOn;
			copy.CreatedOn = CreatedOn;
			copy.Finish = Finish;
			// Each contained record is cloned through its own Clone method and added to the copy
			// in enumeration order.
			foreach (Records.RecordBase current in this) {
				copy.Add((Records.RecordBase)(RebarDesign.RebarItem)((RebarDesign.RebarItem)(object)current).Clone());
			}
			return copy;
		}
	}
}
