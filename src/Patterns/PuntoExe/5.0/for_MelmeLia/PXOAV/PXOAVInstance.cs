/*
 * Load keeps the definition root's first SystemObject child, or null when there is none.
 * Definition must hold a root element.
 */
namespace PuntoExe.Patterns.PXOAV
{
	using System.Xml.Linq;
	using Artech.Packages.Patterns.Objects;

	public class PXOAVInstance
	{
		public XElement SystemObject { get; private set; }

		public static PXOAVInstance Load(PatternInstance instance)
		{
			PXOAVInstance result = new PXOAVInstance();
			result.SystemObject = instance.Definition.Root.Element("SystemObject");
			return result;
		}
	}
}
