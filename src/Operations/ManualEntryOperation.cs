using Dorriria.Database;

namespace Dorriria.Operations
{
	public class ManualEntryOperation : Operation
	{
		public enum SourceType
		{
			Observation,
			File
		}

		public enum SaveMethod
		{
			Mcam,
			Post
		}

		/// <summary>
		/// NciComment and NciCommentOn take 1006 and 1007 implicitly. Inserting a member before
		/// them would shift both.
		/// </summary>
		public enum ManualEntryCode
		{
			NciCommentOff = 1005,
			NciComment,
			NciCommentOn,
			NciCommentAsCode = 1026
		}

		private string m_Text;

		private SourceType m_Source;

		private SaveMethod m_SaveMethod;

		private ManualEntryCode m_Gcode;

		public string Text
		{
			get
			{
				return m_Text;
			}
			set
			{
				m_Text = value;
			}
		}

		public SourceType Source
		{
			get
			{
				return m_Source;
			}
			set
			{
				m_Source = value;
			}
		}

		public SaveMethod Save
		{
			get
			{
				return m_SaveMethod;
			}
			set
			{
				m_SaveMethod = value;
			}
		}

		public ManualEntryCode GCode
		{
			get
			{
				return m_Gcode;
			}
			set
			{
				m_Gcode = value;
			}
		}

		/// <summary>
		/// Reads the stored operation with the id. For an id that the part does not hold, Text is
		/// empty, Source is Observation, Save is Mcam, and GCode is 0, which is not a defined code.
		/// </summary>
		public ManualEntryOperation(int ID)
			: base(ID)
		{
		}

		public ManualEntryOperation()
		{
		}

		/// <summary>
		/// Writes the source, save method, code and text into Op before the base class commits it.
		/// </summary>
		internal override unsafe bool Commit(operation* Op)
		{
			Op->manual_entry.source = m_Source;
			Op->manual_entry.save_method = m_SaveMethod;
			Op->manual_entry.code = m_Gcode;
			Tool.CopyText(Op->manual_entry.text, 256, m_Text);
			return base.Commit(Op);
		}

		internal override unsafe void LoadDefaults(operation* Op)
		{
			m_Source = Op->manual_entry.source;
			m_SaveMethod = Op->manual_entry.save_method;
			m_Gcode = Op->manual_entry.code;
			m_Text = new string(Op->manual_entry.text);
			base.LoadDefaults(Op);
		}
	}
}
