/*
 * Copies the SystemObject element that PXOAVInstance.Load took from a pattern instance into a new
 * SystemObjectOAVReference. When that element is absent, the reference keeps its defaults: an
 * empty name, a null procedure and no classes.
 */
namespace PuntoExe.Patterns.PXOAV.Helpers
{
	using System.Xml.Linq;
	using PuntoExe.Patterns.PXOAV.Helpers.OAVDesigner;

	public static class InstanceHelper
	{
		public static SystemObjectOAVReference SystemObjectOAVReference(PXOAVInstance instance)
		{
			SystemObjectOAVReference reference = new SystemObjectOAVReference();
			XElement element = instance.SystemObject;
			if (element != null)
			{
				// A missing Name attribute gives an empty string, not null.
				reference.SystemObjectName = (string)element.Attribute("Name") ?? string.Empty;
				reference.AddAttributeValuesDefaultProcedure = (string)element.Attribute("AddAttributeValuesDefaultProcedure");
				foreach (XElement item in element.Elements("Class"))
				{
					// A Class element without a Name attribute adds a null entry.
					reference.Classes.Add((string)item.Attribute("Name"));
				}
			}
			return reference;
		}
	}
}
