// Does the template engine's part: loads instance files into a knowledge base model, then renders the template for the first.
namespace Example
{
	using System;
	using System.Xml.Linq;
	using Artech.Architecture.Common.Objects;
	using Artech.Packages.Patterns.Objects;
	using Artech.TemplateEngine;
	using Artech.TemplateEngine.TemplatesHandling;

	public class Program
	{
		public static void Main(string[] args)
		{
			KBModel model = new KBModel();
			foreach (string path in args)
			{
				XDocument definition = XDocument.Load(path);
				// Without a Type attribute, new Guid gets null and throws. The path is the key, so
				// a repeated path gives two objects with one key.
				model.Objects.Add(new PatternInstance { Key = path, Type = new Guid((string)definition.Root.Attribute("Type")), Model = model, Definition = definition });
			}
			ITemplateInterface template = (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance("SystemObjectsAddAttributeValuesDefaultProcedure");
			ITemplateInfoInterface info = (ITemplateInfoInterface)template;
			Console.Error.WriteLine(info.Description + " (" + info.TargetLanguage + ")");
			// Only the first file's instance is passed in; with no arguments this index throws.
			template.PropertiesObject["instance"] = model.Objects[0];
			template.RenderCode(Console.Out);
		}
	}
}
