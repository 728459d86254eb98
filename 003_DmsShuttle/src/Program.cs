/*
 * Opens one window with a tab for each settings object, each tab holding a property grid that
 * fills it. Main runs on a single-threaded apartment, as Windows Forms needs.
 */
using System;
using System.Windows.Forms;
using DmsShuttle.Settings.View;

namespace DmsShuttle
{
   static class Program
   {
      /// <summary>
      /// Opens one window with the LiveLink and SharePoint settings, each in its own property grid.
      /// </summary>
      [STAThread]
      static void Main()
      {
         Application.EnableVisualStyles();
         TabControl tabs = new TabControl { Dock = DockStyle.Fill };
         tabs.TabPages.Add(Page("LiveLink", new ViewLiveLink()));
         tabs.TabPages.Add(Page("SharePoint", new ViewSharePoint()));
         Form form = new Form { Text = "DMS Shuttle settings", Width = 640, Height = 520 };
         form.Controls.Add(tabs);
         Application.Run(form);
      }

      static TabPage Page(string title, object settings)
      {
         TabPage page = new TabPage(title);
         // The grid is docked to fill, so it grows and shrinks with the window.
         page.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = settings });
         return page;
      }
   }
}
