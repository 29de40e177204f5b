// Stand-in for Android's android.widget.TabHost: a row of tab indicators (TabWidget) over a
// content frame showing the current tab's activity, started through the LocalActivityManager.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Util;

namespace Android.Widget
{
	public partial class TabHost : FrameLayout
	{
		readonly List<TabSpec> tabs = new List<TabSpec> ();
		LocalActivityManager manager;
		FrameLayout content;
		int current = -1;

		public TabHost (Context context) : base (context)
		{
			var column = new LinearLayout (context);
			column.AddView (new TabWidget (context) { Id = Android.Resource.Id.Tabs });
			column.AddView (new FrameLayout (context) { Id = Android.Resource.Id.TabContent });
			AddView (column);
		}

		public TabHost (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public TabWidget TabWidget {
			get { return FindViewById<TabWidget> (Android.Resource.Id.Tabs); }
		}

		/// <summary>
		/// Only stores the manager; Android's Setup also looks up the tab row and content frame and
		/// throws if either is missing.
		/// </summary>
		public void Setup (LocalActivityManager activityGroup)
		{
			manager = activityGroup;
		}

		public TabSpec NewTabSpec (string tag)
		{
			return new TabSpec { Tag = tag };
		}

		public void AddTab (TabSpec tabSpec)
		{
			int index = tabs.Count;
			var indicator = new TextView (Context) { Text = tabSpec.Label };
			indicator.Click += (s, e) => CurrentTab = index;
			TabWidget.AddView (indicator);
			tabs.Add (tabSpec);
			if (current == -1)
				CurrentTab = 0;
		}

		public int CurrentTab {
			get { return current; }
			set {
				if (value == current || value < 0 || value >= tabs.Count)
					return;
				current = value;
				content = content ?? FindViewById<FrameLayout> (Android.Resource.Id.TabContent);
				content.RemoveAllViews ();
				content.AddView (manager.StartActivity (tabs [value].Tag, tabs [value].Content).DecorView);
			}
		}

		public partial class TabSpec : Java.Lang.Object
		{
			internal string Label;
			internal Intent Content;

			public string Tag { get; internal set; }

			public TabSpec SetIndicator (string label)
			{
				Label = label;
				return this;
			}

			public TabSpec SetContent (Intent intent)
			{
				Content = intent;
				return this;
			}
		}
	}
}
