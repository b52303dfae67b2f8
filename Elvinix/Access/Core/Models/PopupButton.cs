/*
 * Pairs a button title with the Action to run, both given at construction and settable afterward.
 */
using System;

namespace Elvinix.Access.Core.Models
{
    public class PopupButton
    {
        public PopupButton(string title, Action action)
        {
            Title = title;
            Action = action;
        }

        public string Title { get; set; }
        public Action Action { get; set; }
    }
}
