/*
 * Pushes values, check states and input rules into DevExpress editors. A check-box change in a
 * TreeList spreads down to every descendant and up through each ancestor, and an ancestor becomes
 * Indeterminate whenever its children disagree. Most numeric setters convert a value by the
 * supplied UnitSystem, compare it with the editor's current value through AlmostEquals, and assign
 * it only when it differs. The Configure methods also rebuild a RegEx edit mask and a custom
 * display format between BeginUpdate and EndUpdate. The spin-edit variants also set MinValue and
 * MaxValue in an order that lets the new value fit the range while it is written; the bar-item
 * variants cast bar_item.Edit to a specific repository type, so the item must hold that kind of
 * editor.
 */
#pragma warning disable 1591
namespace App.EditorBinding {

public static class EditorBinder {
    #region Method
    /// <summary>
    /// Works depth-first: each child receives value, then its whole subtree does, before the next
    /// sibling is visited. The node passed in keeps its own state, and a leaf returns at once
    /// because its Nodes.Count is zero.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetChildrenCheckState(DevExpress.XtraTreeList.Nodes.TreeListNode node, System.Windows.Forms.CheckState value) {
        for (int i = 0; i < node.Nodes.Count; i++) {
            node.Nodes[i].CheckState = value;
            SetChildrenCheckState(node.Nodes[i], value);
        }
    }

    //看父節點是否還需要打勾
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void UpdateParentCheckState(DevExpress.XtraTreeList.Nodes.TreeListNode node, System.Windows.Forms.CheckState value) {
        //已到最上層,先行返回
        if (node.ParentNode == null)
            return;

        //計算父節點底下所有子節點是否全打勾
        bool flag = false;
        // Scans every sibling of node, node itself included, and stops at the first whose state
        // differs from value. For example, with children Checked, Checked, Unchecked and value
        // Checked, the third child sets flag.
        for (int i = 0; i < node.ParentNode.Nodes.Count; i++) {
            System.Windows.Forms.CheckState child_node = node.ParentNode.Nodes[i].CheckState;
            if (!value.Equals(child_node)) {
                flag = true;
                break;
            }
        }
        // The parent takes value only when every child matches it; otherwise it becomes
        // Indeterminate.
        node.ParentNode.CheckState = (flag == true ? System.Windows.Forms.CheckState.Indeterminate : value);

        // The recursion passes the original value, not the parent's new state. Once a parent turns
        // Indeterminate it differs from value, so every higher ancestor also becomes
        // Indeterminate. The walk ends at the root, whose ParentNode is null.
        UpdateParentCheckState(node.ParentNode, value);
    }

    //當數值不同時才會改變text.editValue,這樣不會跳掉，有歸零問題
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetEditValueIfChanged(DevExpress.XtraEditors.BaseEdit text_edit, double value) {
        // GetEditValueAsDouble reads the editor's current content as a double, and AlmostEquals
        // allows small rounding gaps. A value that already shows, such as one converted back and
        // forth between units, therefore leaves EditValue untouched.
        if (!(Units.UnitConversions.AlmostEquals(EditorHelpers.EditorUtilities.GetEditValueAsDouble(text_edit), value))) {
            text_edit.EditValue = value;
        }
    }

    //當數值不同時才會改變bar_item.editValue,這樣不會跳掉，有歸零問題
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetBarItemValueIfChanged(DevExpress.XtraBars.BarEditItem bar_item, double value) {
        // Applies the same near-equality guard as SetEditValueIfChanged, but to a BarEditItem's
        // EditValue.
        if (!(Units.UnitConversions.AlmostEquals(EditorHelpers.EditorUtilities.GetEditValueAsDouble(bar_item), value))) {
            bar_item.EditValue = value;
        }
    }

    //text_edit 適用長度
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetTextEditLength(DevExpress.XtraEditors.TextEdit text_edit, double value, Units2.UnitSystem unit) { 
        //修改text_edit內容要透過editValue,不可直接使用EditValue
        SetEditValueIfChanged(text_edit, Units.UnitConversions.NormalizeToMetric(value, unit));
    }

    //bar_item 適用長度
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetBarItemMeasuredValue(DevExpress.XtraBars.BarEditItem bar_item, double value, Units2.UnitSystem unit) { 
        //當數值不同時才會改變barEdit.editValue,這樣不會跳掉，有歸零問題
        SetBarItemValueIfChanged(bar_item, Units.UnitConversions.NormalizeToMetric(value, unit));
    }

    //text_edit 適用力量
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetTextEditDisplayValue(DevExpress.XtraEditors.TextEdit text_edit, double value, Units2.UnitSystem unit) { 
        //修改text_edit內容要透過editValue,不可直接使用EditValue
        SetEditValueIfChanged(text_edit, Units.UnitConversions.NormalizeToPoundForce(value, unit));
    }

    //text_edit 適用彎矩
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetTextEditRawValue(DevExpress.XtraEditors.TextEdit text_edit, double value, Units2.UnitSystem unit) { 
        //修改text_edit內容要透過editValue,不可直接使用EditValue
        SetEditValueIfChanged(text_edit, Units.UnitConversions.ToPoundForce(value, unit));
    }

    /// <summary>
    /// Unlike the double setters, this writes the integer on every call, with no unit conversion
    /// and no near-equality check.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void SetTextEditIntValue(DevExpress.XtraEditors.TextEdit text_edit, int value, Units2.UnitSystem unit) {
        //修改text_edit內容要透過editValue,不可直接使用EditValue
        text_edit.EditValue = value;
    }

    //bar_item 適用力量
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ConfigureBarForceMask(DevExpress.XtraBars.BarEditItem bar_item, double value, Units2.UnitSystem unit) {
        //自動轉換單位
        double value_convert = Units.UnitConversions.NormalizeToPoundForce(value, unit);

        //當數值不同時才會改變barEdit.editValue,這樣不會跳掉，有歸零問題
        double bar_item_value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(bar_item);

        //方便操作
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit control_value = (DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)bar_item.Edit;

        //會varchar(11) 原因:男號 3位 逗號3 小數點1 小數點後位數n 
        string editMask = string.Empty;
        // The display pattern groups digits with commas, then appends the unit's force precision
        // text and, after a space, its force label. UseMaskAsDisplayFormat is turned off below, so
        // this pattern, not the mask, shows when the editor is not being edited.
        string formatStr = @"####,###,###.###" + unit.PrecisionForce + @" " + unit.Force;
        // Default units take an integer-only mask; any other unit system gets three decimal
        // places.
        if (unit == Units2.UnitSystem.CreateDefaultUnits()) //N 整數 
        {
            editMask = @"0,000,000,000"; //catch to textBox
        } else //小數
        {
            editMask = @"0,000,000,000.000"; //catch to textBox
        }

        //接下來的動作都要停掉事件，不然會每改一次值就觸發一次事件,事件中又去設定值
        control_value.BeginUpdate();
        control_value.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        control_value.Mask.UseMaskAsDisplayFormat = false;
        // EditMask receives the string picked by the unit branch above; because MaskType is RegEx,
        // that string is read as a regular-expression mask.
        control_value.Mask.EditMask = editMask;
        control_value.Mask.BeepOnError = true;
        control_value.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        control_value.DisplayFormat.FormatString = formatStr;

        // The converted value is compared with the one read before BeginUpdate, and it is written
        // inside the update block, after the new mask and format are in place.
        if (!(Units.UnitConversions.AlmostEquals(value_convert, bar_item_value))) {
            bar_item.EditValue = value_convert;
        }
        //事件最後要打開
        control_value.EndUpdate();
    }

    //bar_item 適用彎矩
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ConfigureBarMomentMask(DevExpress.XtraBars.BarEditItem bar_item, double value, Units2.UnitSystem unit) {
        //自動轉換單位
        double value_convert = Units.UnitConversions.ToPoundForce(value, unit);

        //當數值不同時才會改變barEdit.editValue,這樣不會跳掉，有歸零問題
        double bar_item_value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(bar_item);

        //方便操作
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit control_value = (DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)bar_item.Edit;

        //會varchar(11) 原因:男號 3位 逗號3 小數點1 小數點後位數n 
        string editMask = string.Empty;
        // Follows the same flow as ConfigureBarForceMask, except that the value goes through
        // ToPoundForce and the display uses the unit's moment precision and moment label.
        string formatStr = @"####,###,###.###" + unit.PrecisionMoment + @" " + unit.Moment;
        if (unit == Units2.UnitSystem.CreateDefaultUnits()) //N 整數 
        {
            editMask = @"0,000,000,000"; //catch to textBox
        } else //小數
        {
            editMask = @"0,000,000,000.000"; //catch to textBox
        }

        //接下來的動作都要停掉事件，不然會每改一次值就觸發一次事件,事件中又去設定值
        control_value.BeginUpdate();
        control_value.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        control_value.Mask.UseMaskAsDisplayFormat = false;
        control_value.Mask.EditMask = editMask;
        control_value.Mask.BeepOnError = true;
        control_value.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        control_value.DisplayFormat.FormatString = formatStr;

        if (!(Units.UnitConversions.AlmostEquals(value_convert, bar_item_value))) {
            bar_item.EditValue = value_convert;
        }

        //事件最後要打開
        control_value.EndUpdate();
    }

    //bar_item限制數值含 minValue maxValue
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ConfigureSpinEditPressure(DevExpress.XtraEditors.SpinEdit spin_edit, double value, double minValue, double maxValue, Units2.UnitSystem unit, int unitKB) {
        //自動轉換單位
        decimal minValueConvert = (decimal)Units.UnitConversions.ToDensityUnit(minValue, unit);
        // The bounds and the value are all converted by ToDensityUnit. The bounds become decimal
        // because the spin editor's MinValue and MaxValue are decimal and are compared and
        // assigned directly.
        decimal maxValueConvert = (decimal)Units.UnitConversions.ToDensityUnit(maxValue, unit);
        // value_convert stays a double, because it is compared with the current value through
        // AlmostEquals and then written as EditValue.
        double value_convert = Units.UnitConversions.ToDensityUnit(value, unit);

        //當數值不同時才會改變barEdit.editValue,這樣不會跳掉，有歸零問題
        double spin_edit_value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(spin_edit);

        //方便操作
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit control_value = spin_edit.Properties;

        //當minValue改變時必須確保此值小於maxValue
        //當maxValue改變時必須確保此值大於minValue
        bool findNewMaxValue = false, findNewMinValue = false;

        //會varchar(13) 原因:#   #   .   #   #   #   , #   #   #   , #   #   #
        string editMask = (minValue < 0 ? @"\- " : @"") + @"## ### ###.###";
        // The mask line above adds a leading escaped minus only when the unconverted minValue is
        // negative. This display pattern ends with the unit's pressure label and has no precision
        // part.
        string formatStr = @"####,###,###.### " + unit.Pressure;

        //接下來的動作都要停掉事件，不然會每改一次值就觸發一次事件,事件中又去設定值
        control_value.BeginUpdate();

        // A bound is applied early only when the current value already lies inside it and the
        // bound stays on the correct side of the opposite bound, so min is not set above max.
        // Example: range 0..10, current value 5, new range 20..30 and new value 25. The min test
        // fails (5 > 20 is false), the max test passes and MaxValue becomes 30, so 25 can be
        // written; MinValue becomes 20 afterwards. Casting the current double to decimal throws
        // OverflowException if it is NaN or out of decimal's range.
        if ((decimal)spin_edit_value > minValueConvert && minValueConvert < control_value.MaxValue) //為確保新的minValue能成功設定，必須先把maxValue升高
        {
            control_value.MinValue = minValueConvert;   //必要修改
            findNewMinValue = true;
        }
        // This test reads MinValue after the step above, so a minimum raised just now is checked
        // against the new maximum.
        if ((decimal)spin_edit_value < maxValueConvert && maxValueConvert > control_value.MinValue) //為確保新的maxValue能成功設定，必須先把minValue降低
        {
            control_value.MaxValue = maxValueConvert;   //必要修改
            findNewMaxValue = true;
        }
        // The pressure editor always allows decimal values, whatever unit system is chosen.
        control_value.IsFloatValue = true;
        // The mask and display format are replaced on every call, overwriting whatever the
        // repository item held before.
        control_value.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        control_value.Mask.UseMaskAsDisplayFormat = false;
        control_value.Mask.EditMask = editMask;
        control_value.Mask.BeepOnError = true;
        control_value.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        control_value.DisplayFormat.FormatString = formatStr;

        //如果兩值相等就不改，並且要記住想改的值
        if (!(Units.UnitConversions.AlmostEquals(value_convert, spin_edit_value)))
            spin_edit.EditValue = value_convert;

        //還給min、max本來的值
        if (!findNewMaxValue)
            control_value.MaxValue = maxValueConvert;   //必要修改
        // Bounds not applied early are set only after the value is written. In the example above,
        // 25 is written while the range is 0..30, and only then is the minimum raised to 20. The
        // two flags keep either bound from being set twice.
        if (!findNewMinValue)
            control_value.MinValue = minValueConvert;   //必要修改

        //事件最後要打開
        control_value.EndUpdate();

        //千分位小數點後數，由setting決定
        EditorHelpers.EditorUtilities.SetEditValueChangedDelay(control_value, unitKB);

        //顯示最大最小內容
        spin_edit.ToolTip = string.Format(@"最小值:{0:" + unit.PrecisionPressure + @"}  最大值:{1:" + unit.PrecisionPressure + @"}", minValueConvert, maxValueConvert);
    }

    //bar_item限制數值 長度
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ConfigureSpinEditLength(DevExpress.XtraEditors.SpinEdit spin_edit, double value, double minValue, double maxValue, Units2.UnitSystem unit, int unitKB) {
        //自動轉換單位
        decimal minValueConvert = (decimal)Units.UnitConversions.NormalizeToMetric(minValue, unit);
        // Length bounds and value go through NormalizeToMetric, the same conversion
        // SetTextEditLength uses, so both kinds of editor show a given length on the same scale.
        decimal maxValueConvert = (decimal)Units.UnitConversions.NormalizeToMetric(maxValue, unit);
        double value_convert = Units.UnitConversions.NormalizeToMetric(value, unit);

        //當數值不同時才會改變barEdit.editValue,這樣不會跳掉，有歸零問題
        double spin_edit_value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(spin_edit);

        //方便操作
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit control_value = spin_edit.Properties;

        //當minValue改變時必須確保此值小於maxValue
        //當maxValue改變時必須確保此值大於minValue
        bool findNewMaxValue = false, findNewMinValue = false;
        string editMask = string.Empty;
        string formatStr = string.Empty;
        // Default units get eight integer digits in the mask, and other units get one more leading
        // digit. The display pattern is the same in both branches and carries no unit label.
        if (unit == Units2.UnitSystem.CreateDefaultUnits()) //mm
        {
            //會varchar(13) 原因:#   #   .   #   #   #   , #   #   #   , #   #   #
            editMask = (minValue < 0 ? @"\- " : @"") + @"## ### ###.###";
            formatStr = @"####,###,###.###";
        } else {
            //會varchar(13) 原因:#   #   .   #   #   #   , #   #   #   , #   #   #
            editMask = minValue < 0 ? @"\- # ## ### ###.###" : @"# ## ### ###.###";
            formatStr = @"####,###,###.###";
        }

        //接下來的動作都要停掉事件，不然會每改一次值就觸發一次事件,事件中又去設定值
        control_value.BeginUpdate();

        // Uses the same early-bound rule as ConfigureSpinEditPressure: a bound moves before the
        // value only when the current value is inside it and it does not cross the other bound.
        // The remaining bound is applied after the write.
        if ((decimal)spin_edit_value > minValueConvert && minValueConvert < control_value.MaxValue) //為確保新的minValue能成功設定，必須先把maxValue升高
        {
            control_value.MinValue = minValueConvert;   //必要修改
            findNewMinValue = true;
        }
        if ((decimal)spin_edit_value < maxValueConvert && maxValueConvert > control_value.MinValue) //為確保新的maxValue能成功設定，必須先把minValue降低
        {
            control_value.MaxValue = maxValueConvert;   //必要修改
            findNewMaxValue = true;
        }
        //>代表在毫米時，設置大小使用整數，>代表在公尺時，為增加實用性，所以允許小數點顯示，越精準越好，所以控制台長度計算使用小數
        control_value.IsFloatValue = (unit == Units2.UnitSystem.CreateAlternateUnits());
        // The line above makes the spin edit accept decimals only for the unit system equal to
        // CreateAlternateUnits(); every other unit system, the default included, takes integers.
        control_value.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        control_value.Mask.UseMaskAsDisplayFormat = false;
        control_value.Mask.EditMask = editMask;
        control_value.Mask.BeepOnError = true;
        control_value.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        control_value.DisplayFormat.FormatString = formatStr;

        //如果兩值相等就不改，並且要記住想改的值
        if (!(Units.UnitConversions.AlmostEquals(value_convert, spin_edit_value)))
            spin_edit.EditValue = value_convert;

        //還給min、max本來的值
        if (!findNewMaxValue)
            control_value.MaxValue = maxValueConvert;   //必要修改
        // This deferred bound is set after the value, so the write happened against the wider
        // range that was still in place.
        if (!findNewMinValue)
            control_value.MinValue = minValueConvert;   //必要修改

        //事件最後要打開
        control_value.EndUpdate();

        //千分位小數點後數，由setting決定
        EditorHelpers.EditorUtilities.SetEditValueChangedDelay(control_value, unitKB);

        //顯示最大最小內容
        spin_edit.ToolTip = string.Format(@"最小值:{0:" + unit.PrecisionLength + @"}  最大值:{1:" + unit.PrecisionLength + @"}", minValueConvert, maxValueConvert);
    }

    //bar_item限制數值 長度
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ConfigureBarItemLength(DevExpress.XtraBars.BarEditItem bar_item, double value, double minValue, double maxValue, Units2.UnitSystem unit, int unitKB) {
        //自動轉換單位
        decimal minValueConvert = (decimal)Units.UnitConversions.NormalizeToMetric(minValue, unit);
        // Mirrors ConfigureSpinEditLength for a BarEditItem. bar_item.Edit must be a
        // RepositoryItemSpinEdit for the cast below, and the min/max summary goes to Hint instead
        // of ToolTip.
        decimal maxValueConvert = (decimal)Units.UnitConversions.NormalizeToMetric(maxValue, unit);
        double value_convert = Units.UnitConversions.NormalizeToMetric(value, unit);

        //當數值不同時才會改變barEdit.editValue,這樣不會跳掉，有歸零問題
        double bar_item_value = EditorHelpers.EditorUtilities.GetEditValueAsDouble(bar_item);

        //方便操作
        DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit control_value = (DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)bar_item.Edit;

        //當minValue改變時必須確保此值小於maxValue
        //當maxValue改變時必須確保此值大於minValue
        bool findNewMaxValue = false, findNewMinValue = false;
        string editMask = string.Empty;
        string formatStr = string.Empty;
        // The mask choice matches ConfigureSpinEditLength: the negative-sign prefix depends on the
        // unconverted minValue, and non-default units allow one more integer digit.
        if (unit == Units2.UnitSystem.CreateDefaultUnits()) //mm
        {
            //會varchar(13) 原因:#   #   .   #   #   #   , #   #   #   , #   #   #
            editMask = (minValue < 0 ? @"\- " : @"") + @"## ### ###.###";
            formatStr = @"####,###,###.###";
        } else {
            //會varchar(13) 原因:#   #   . # #   #   #   , #   #   #   , #   #   #
            editMask = minValue < 0 ? @"\- # ## ### ###.###" : @"# ## ### ###.###";
            formatStr = @"####,###,###.###";
        }

        //接下來的動作都要停掉事件，不然會每改一次值就觸發一次事件,事件中又去設定值
        control_value.BeginUpdate();
        //事件中如果有更動minValue或maxValue時:
        //舉例目前是公尺最大2公尺,最小-2公尺，最大與最小精度為0.1  
        //使用者先輸入1000公尺，目前是毫米顯示後均為0，接著輸入最小值,修改精度為0.02  
        //若此時立即設定min值，會導致mins值大於maxv值，檢查機制會自動跳回原本3位，會發生版面跳掉的問題，
        //解決方式在給值前先把maxvaule給提升，在修改完min值後再把maxv值給正常給規。
        if ((decimal)bar_item_value > minValueConvert && minValueConvert < control_value.MaxValue) //為確保新的minValue能成功設定，必須先把maxValue升高
        {
            // The new minimum is applied now because the current value already exceeds it and it
            // is below the present maximum. Otherwise the minimum waits until after the value is
            // written.
            control_value.MinValue = minValueConvert;   //必要修改
            findNewMinValue = true;
        }
        if ((decimal)bar_item_value < maxValueConvert && maxValueConvert > control_value.MinValue) //為確保新的maxValue能成功設定，必須先把minValue降低
        {
            // The check reads MinValue as possibly changed just above. When it fails, the new
            // maximum is applied only after bar_item.EditValue is set.
            control_value.MaxValue = maxValueConvert;   //必要修改
            findNewMaxValue = true;
        }
        //>代表在毫米時，設置大小使用整數，>代表在公尺時，為增加實用性，所以允許小數點顯示，越精準越好，所以控制台長度計算使用小數
        control_value.IsFloatValue = (unit == Units2.UnitSystem.CreateAlternateUnits());
        control_value.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        control_value.Mask.UseMaskAsDisplayFormat = false;
        control_value.Mask.EditMask = editMask;
        control_value.Mask.BeepOnError = true;
        control_value.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        control_value.DisplayFormat.FormatString = formatStr;

        //如果兩值相等就不改，並且要記住想改的值
        if (!(Units.UnitConversions.AlmostEquals(value_convert, bar_item_value)))
            bar_item.EditValue = value_convert;

        //還給min、max本來的值
        if (!findNewMaxValue)
            control_value.MaxValue = maxValueConvert;   //必要修改
        // This deferred minimum is restored last, after the value and any early maximum, so the
        // final range is always the converted minValue..maxValue pair.
        if (!findNewMinValue)
            control_value.MinValue = minValueConvert;   //必要修改

        //事件最後要打開
        control_value.EndUpdate();

        //千分位小數點後數，由setting決定
        EditorHelpers.EditorUtilities.SetEditValueChangedDelay(control_value, unitKB);

        //顯示最大最小內容
        bar_item.Hint = string.Format(@"最小值:{0:" + unit.PrecisionLength + @"}  最大值:{1:" + unit.PrecisionLength + @"}", minValueConvert, maxValueConvert);
    }
    #endregion
}

}
#pragma warning restore 1591
