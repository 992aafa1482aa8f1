// Stand-in for GeneXus's helpers: the property table through which the template engine hands a template its properties.
namespace Artech.Common.Helpers
{
	using System;
	using System.Collections.Generic;

	public class PropertyTable
	{
		private Dictionary<string, object> values = new Dictionary<string, object>();

		public List<PropertySpec> Properties { get; } = new List<PropertySpec>();

		public object this[string name]
		{
			get { return values[name]; }
			set { values[name] = value; }
		}
	}

	public class PropertySpec
	{
		public PropertySpec(string name, Type type, string category, string description)
		{
		}
	}
}

namespace Artech.Common.Helpers.Structure
{
}

namespace Artech.Helper
{
}
