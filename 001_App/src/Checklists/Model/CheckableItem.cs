/*
 * An item with a checked flag and a weight, each of which queues a Modified change when it
 * changes. Setting the weight always unchecks the item. The weight change and the uncheck are
 * grouped between BeginUpdate and EndUpdate, so both are queued in a single batch.
 */
using System;
using System.Runtime.CompilerServices;
using App.Base;
using Units;
using ActionFlags;
using Resources2;

namespace Checklists.Model
{
    [Serializable]
    public class CheckableItem : BatchNotifier
    {
        private bool isChecked;

        private double weight;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public bool GetChecked()
        {
            return isChecked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetChecked(bool value)
        {
            // An unchanged value returns before any change is queued.
            if (isChecked == value)
            {
                return;
            }
            isChecked = value;
            QueueChange(StringTable.DecodeString(515512), ChangeKind.Modified);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public double GetWeight()
        {
            return weight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public void SetWeight(double value)
        {
            // This returns early only for a nearly equal weight on an unchecked item. With weight
            // 5 and the item checked, SetWeight(5) still stores the value and unchecks it.
            if (UnitConversions.AlmostEquals(weight, value) && !isChecked)
            {
                return;
            }
            // The finally block makes EndUpdate run even if a step inside the batch throws.
            BeginUpdate();
            try
            {
                weight = value;
                SetChecked(false);
                QueueChange(StringTable.DecodeString(515532), ChangeKind.Modified);
            }
            finally
            {
                EndUpdate();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Toggle()
        {
            SetChecked(!GetChecked());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CheckableItem()
        {
        }
    }
}
