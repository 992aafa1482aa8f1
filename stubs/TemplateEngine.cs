// Stand-in for GeneXus's template engine: the base class and interfaces that templates implement.
namespace Artech.TemplateEngine.TemplatesHandling
{
	using System.IO;
	using Artech.Common.Helpers;

	public class Template
	{
		protected void Write(TextWriter writer, string text)
		{
			writer.Write(text);
		}
	}

	public interface ITemplateInterface
	{
		PropertyTable PropertiesObject { get; set; }

		void RenderCode(TextWriter writer);
	}

	public interface ITemplateInfoInterface
	{
		string Description { get; }

		string TargetLanguage { get; }
	}

	public interface IMainTemplateInterface
	{
	}
}
