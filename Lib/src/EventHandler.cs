/*
 * Declares parameterless callback delegates and a sender-plus-GuiEventArgs GUI delegate.
 */
using System;

namespace Lib
{
    public delegate void EventHandler();

    public delegate void EventHandler2();

    public delegate void GuiEventHandler(object sender, GuiEventArgs e);
}
