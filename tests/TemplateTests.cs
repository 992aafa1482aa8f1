/*
 * Runs Program.Main on example instance files and checks what it writes, captured by Render for
 * each call. The expected output has a case for two of the four files, is empty without those two,
 * and an unknown template name gives null.
 */
namespace Tests
{
	using System;
	using System.IO;
	using Artech.TemplateEngine;
	using Example;
	using Xunit;

	public class TemplateTests
	{
		private static string Render(params string[] names)
		{
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			// Restoring in finally keeps later tests writing to the real console even when Main
			// throws.
			Console.SetOut(output);
			try
			{
				Program.Main(Array.ConvertAll(names, name => Path.Combine(AppContext.BaseDirectory, "../../../../example", name)));
			}
			finally
			{
				Console.SetOut(console);
			}
			return output.ToString();
		}

		[Fact]
		public void RendersOneCaseForEachNamedPXOAVInstance()
		{
			Assert.Equal("Do Case\r\n"
				+ "   Case &SystemObjectName = \"Customer\"\r\n\t\tCustomerAddDefaults.Call(&SystemObjectOAVClassCode, &OAVAttributeId)\r\n"
				+ "   Case &SystemObjectName = \"Supplier\"\r\n\t\tSupplierAddDefaults.Call(&OAVAttributeId)\r\n"
				+ "EndCase\r\n", Render("Customer.xml", "Supplier.xml", "Unnamed.xml", "OtherType.xml"));
		}

		[Fact]
		public void RendersNothingWhenNoInstanceQualifies()
		{
			Assert.Equal("", Render("Unnamed.xml", "OtherType.xml"));
		}

		[Fact]
		public void GivesNoTemplateForAnUnknownName()
		{
			Assert.Null(TemplatesClassesFactory.GetTemplateInstance("Unknown"));
		}
	}
}
