/*
 * Holds a system object's name, which is empty by default, its default procedure, which is null
 * unless set, and a class list that is filled in place.
 */
namespace PuntoExe.Patterns.PXOAV.Helpers.OAVDesigner
{
	using System.Collections.Generic;

	public class SystemObjectOAVReference
	{
		public string SystemObjectName { get; set; } = string.Empty;

		public string AddAttributeValuesDefaultProcedure { get; set; }

		public List<string> Classes { get; } = new List<string>();
	}
}
