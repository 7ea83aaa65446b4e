using System.Runtime.CompilerServices;

namespace QuaraTia
{
	/// <summary>
	/// A fresh instance has only OpEduction and isUpXp set. edition is null, the ints are 0, and
	/// the three mode objects are null until assigned.
	/// </summary>
	internal class MyEdition
	{
		private string editionName;

		private int oSendFlag;

		private int buttonYValue;

		private int limitYValue;

		private bool upXp;

		private SendMode2 sendMode1;

		private SendMode2 sendMode2;

		private SendMode2 twoMode;

		private string opEduction;

		/// <summary>
		/// This backs a different field from OpEduction. The constructor's myEdition argument never
		/// reaches it.
		/// </summary>
		internal string edition
		{
			[CompilerGenerated]
			get
			{
				return this.editionName;
			}
			[CompilerGenerated]
			set
			{
				this.editionName = value;
			}
		}

		internal int isOSend
		{
			[CompilerGenerated]
			get
			{
				return this.oSendFlag;
			}
			[CompilerGenerated]
			set
			{
				this.oSendFlag = value;
			}
		}

		internal int buttonY
		{
			[CompilerGenerated]
			get
			{
				return this.buttonYValue;
			}
			[CompilerGenerated]
			set
			{
				this.buttonYValue = value;
			}
		}

		internal int limitY
		{
			[CompilerGenerated]
			get
			{
				return this.limitYValue;
			}
			[CompilerGenerated]
			set
			{
				this.limitYValue = value;
			}
		}

		internal bool isUpXp
		{
			[CompilerGenerated]
			get
			{
				return this.upXp;
			}
			[CompilerGenerated]
			set
			{
				this.upXp = value;
			}
		}

		internal SendMode2 MySendMode1
		{
			[CompilerGenerated]
			get
			{
				return this.sendMode1;
			}
			[CompilerGenerated]
			set
			{
				this.sendMode1 = value;
			}
		}

		internal SendMode2 MySendMode2
		{
			[CompilerGenerated]
			get
			{
				return this.sendMode2;
			}
			[CompilerGenerated]
			set
			{
				this.sendMode2 = value;
			}
		}

		internal SendMode2 MyTwoMode
		{
			[CompilerGenerated]
			get
			{
				return this.twoMode;
			}
			[CompilerGenerated]
			set
			{
				this.twoMode = value;
			}
		}

		internal string OpEduction
		{
			[CompilerGenerated]
			get
			{
				return this.opEduction;
			}
			[CompilerGenerated]
			set
			{
				this.opEduction = value;
			}
		}

		/// <summary>
		/// Nothing else is initialised here, so code reading MySendMode1, MySendMode2 or MyTwoMode
		/// must handle null.
		/// </summary>
		internal MyEdition(string myEdition, bool isupxp)
		{
			this.OpEduction = myEdition;
			this.isUpXp = isupxp;
		}
	}
}
