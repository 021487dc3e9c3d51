// Plain stand-in for Mono.Android; the app sets Application.Context and its bool resources.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;

namespace Android.App
{
	public static class Application
	{
		public static Context Context;
	}
}

namespace Android.Content
{
	public class Context
	{
		public String PackageName;
		public Resources Resources;
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		public Dictionary<String, Boolean> Bools = new();

		// A bool resource's id is its place in Bools from 1; 0 is none.
		public int GetIdentifier(String name, String defType, String defPackage)
			=> defType == "bool" ? Bools.Keys.ToList().IndexOf(name) + 1 : 0;

		public Boolean GetBoolean(int id) => Bools.ElementAt(id - 1).Value;
	}
}
