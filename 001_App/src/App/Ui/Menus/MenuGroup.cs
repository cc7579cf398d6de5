/*
 * A mutable menu group with a title, name, rank, expanded flag, hint and a list of BarItemSpec
 * buttons. Each value can be read and replaced through its getter and setter pair.
 */
using System.Collections.Generic;
using App.Ui.Bars;

namespace App.Ui.Menus
{
    public class MenuGroup
    {
        private string title;

        public string Title() => title;
        public void SetTitle(string a) => title = a;

        private string name;

        public string Name() => name;
        public void SetName(string a) => name = a;

        private int rank;

        public int Rank() => rank;
        public void SetRank(int a) => rank = a;

        private bool isExpanded;

        public bool IsExpanded() => isExpanded;
        public void SetIsExpanded(bool a) => isExpanded = a;

        private string hint;

        public string Hint() => hint;
        public void SetHint(string a) => hint = a;

        private List<BarItemSpec> buttons;

        public List<BarItemSpec> Buttons() => buttons;
        public void SetButtons(List<BarItemSpec> value) => buttons = value;


        public MenuGroup(string title, string name, int rank, bool isExpanded, string hint, List<BarItemSpec> buttonProps)
        {
            SetTitle(title);
            SetName(name);
            SetRank(rank);

            SetIsExpanded(isExpanded);
            SetHint(hint);

            // The given list is stored by reference, not copied, so later changes the caller makes
            // to it show up in the group; a null list stays null.
            SetButtons(buttonProps);
        }
    }
}
