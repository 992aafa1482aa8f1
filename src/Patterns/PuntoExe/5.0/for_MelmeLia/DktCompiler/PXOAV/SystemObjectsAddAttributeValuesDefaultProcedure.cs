/*
 * Generates the text of a Do Case block that dispatches on &SystemObjectName, with one case for
 * each pattern instance in the model that has a system object name. RenderCode walks the entities
 * of one fixed type in the model of the PatternInstance held in the property table, loads each as
 * a PXOAVInstance and reads its system object reference. The "instance" property must therefore be
 * set before RenderCode runs. TemplatesClassesFactory creates this template from its name.
 */
namespace Artech.TemplateEngine {
	using System;
	using System.IO;
	using Artech.TemplateEngine.TemplatesHandling;
	using Artech.Helper;
	using Artech.Udm.Framework;
	using Artech.Architecture.Common.Objects;
	using Artech.Packages.Patterns.Objects;
	using System.ComponentModel;
	using PuntoExe.Patterns.PXOAV;
	using PuntoExe.Patterns.PXOAV.Helpers;
	using Artech.Common.Helpers;
	using PuntoExe.Patterns.PXOAV.Helpers.OAVDesigner;
	using Artech.Architecture.Common.Collections;
	using Artech.Common.Helpers.Structure;
	
	[Serializable()]
	public class SystemObjectsAddAttributeValuesDefaultProcedure : Template, ITemplateInterface, ITemplateInfoInterface, IMainTemplateInterface
	{
        #region Constructor
        public SystemObjectsAddAttributeValuesDefaultProcedure () : 
				base ()
        {
		    
        }
				#endregion

        #region Methods
        
		/// <summary>
		/// Writes nothing at all when no loaded reference has a non-empty name.
		/// </summary>
		public virtual void RenderCode(System.IO.TextWriter writer)
		{
			// Stays true until the first case is written, so the Do Case header appears once and
			// only before a real case.
			bool isFirst = true;
			foreach (Entity item in instance.Model.GetEntitiesByType(new Guid("C122F122-4570-4cb8-9119-90000BBAEF34")))
			{
				PXOAVInstance OAVInstance = PXOAVInstance.Load((PatternInstance)KBObject.Get(instance.Model, item.Key));
				SystemObjectOAVReference SO = InstanceHelper.SystemObjectOAVReference(OAVInstance);
				// References with an empty name produce no case.
				if (SO.SystemObjectName!=string.Empty)
				{
					if (isFirst)
					{
						Write(writer, "Do Case\r\n");
						isFirst=false;
					}
					Write(writer, "   ");
					Write(writer, "Case &SystemObjectName = \"");Write(writer, SO.SystemObjectName);Write(writer, "\"\r\n\t\t");
					// With name "Cust", procedure text "AddCust" and one class, this writes Case
					// &SystemObjectName = "Cust" and then, on a tab-indented line,
					// AddCust.Call(&SystemObjectOAVClassCode, &OAVAttributeId); with zero classes
					// only &OAVAttributeId is passed.
					Write(writer, (SO.AddAttributeValuesDefaultProcedure));Write(writer, ".Call(");
					Write(writer, (((SO.Classes.Count > 0) ? "&SystemObjectOAVClassCode, " : "")));Write(writer, "&OAVAttributeId)\r\n");
				}
			}
			// EndCase is only written to close a block that was opened.
			if (!isFirst)
			{
				Write(writer, "EndCase\r\n");
			}
		}

		#region Main Template features

		public virtual bool IsMainTemplate
        {
			get { return true; }
		}

		public virtual void DisposeDomain()
		{
	    }

		#endregion
			        #endregion

        #region Template informations methods

        /// <summary>
        /// These accessors read and write static fields, so setting one on any template object
        /// changes it for every object of this class.
        /// </summary>
        public virtual string DirectoryName
        {
            get { return myDirectoryName; }
            set { myDirectoryName = value; }
        }
        
        public virtual string LanguageString
        {
            get { return myLanguageString; }
            set { myLanguageString = value; }
        }

        public virtual string Description
        {
            get { return myDescription; }
            set { myDescription = value; }
        }
        
        public virtual string TargetLanguage
        {
            get { return myTargetLanguage; }
            set { myTargetLanguage = value; }
        }

        #endregion

        #region Properties management

        public virtual PropertyTable PropertiesObject
        {
            get { return m_Properties; }
            set { m_Properties = value; }
        }
        
        /// <summary>
        /// Create a table of properties
        /// </summary>
        private static PropertyTable CreatePropertiesTable()
        {
            	// The table holds a single spec, "instance", typed as PatternInstance.
            	PropertyTable propTable = new PropertyTable();

			PropertySpec instancePS = new PropertySpec("instance", typeof(PatternInstance), "", "");

			propTable.Properties.Add(instancePS);

			return propTable;

        }
        
        /// <summary>
        /// Create an empty table of properties
        /// </summary>       
		    public virtual void CreateEmptyPropertiesTable()
		    {
		        // Replaces the whole table, so any instance stored earlier is dropped.
		        m_Properties = CreatePropertiesTable();
		    }

		
		[System.ComponentModel.Description("")]
		public virtual PatternInstance instance
		{
			// Reads the value stored under the "instance" key; the cast throws if a value of
			// another type was stored there.
			get {return (PatternInstance)m_Properties["instance"];}
			set
			{
				 m_Properties["instance"] = value;
			}
		}

        #endregion

		        private static string myDirectoryName = "P:\\Patterns\\PuntoExe\\5.0\\for MelmeLia\\DktCompiler\\PXOAV\\";
        public static string myLanguageString = "C#";
        public static string myDescription = "Procedure to list available programs";
        public static string myTargetLanguage = "GX";
        /// <summary>
        /// Each template object gets its own table when constructed, so the stored instance is per
        /// object, unlike the static informational fields above.
        /// </summary>
        protected PropertyTable m_Properties = CreatePropertiesTable();
        }
		
	
	[Serializable()]
	public class TemplatesClassesFactory
	{
		/// <summary>
		/// Private constructor
		/// </summary>
		private TemplatesClassesFactory()
		{
		}

		/// <summary>
		/// Create an instance of the specified Template Class
		/// </summary>
		/// <param name="templateName">Name of the Template</param>
		public static Template GetTemplateInstance (string templateName)
		{
			// Only this exact, case-sensitive name yields a template; any other name returns null.
			switch (templateName)
			{
				case "SystemObjectsAddAttributeValuesDefaultProcedure":return new SystemObjectsAddAttributeValuesDefaultProcedure();
			}
			return null;
		}

	}
}
