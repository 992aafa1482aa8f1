// Stand-in for GeneXus's knowledge base: a model holding its objects, pattern instances among them.
namespace Artech.Udm.Framework
{
	using System;

	public class Entity
	{
		public string Key { get; set; }

		public Guid Type { get; set; }
	}
}

namespace Artech.Architecture.Common.Objects
{
	using System;
	using System.Collections.Generic;
	using Artech.Udm.Framework;

	public class KBModel
	{
		public List<KBObject> Objects { get; } = new List<KBObject>();

		public List<Entity> GetEntitiesByType(Guid type)
		{
			return Objects.FindAll(item => item.Type == type).ConvertAll<Entity>(item => item);
		}
	}

	public class KBObject : Entity
	{
		public KBModel Model { get; set; }

		public static KBObject Get(KBModel model, string key)
		{
			return model.Objects.Find(item => item.Key == key);
		}
	}
}

namespace Artech.Architecture.Common.Collections
{
}

namespace Artech.Packages.Patterns.Objects
{
	using System.Xml.Linq;
	using Artech.Architecture.Common.Objects;

	public class PatternInstance : KBObject
	{
		public XDocument Definition { get; set; }
	}
}
