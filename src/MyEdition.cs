/*
 * Plain settings holder for one edition: a name string, integer and flag values, two Y coordinates
 * and three SendMode2 point sets, all exposed through get/set properties with no checks. The
 * constructor sets only OpEduction and isUpXp. The rest keep default values (null, 0, false) until
 * a caller assigns them.
 */
namespace QuaraTia
{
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

		internal string edition
		{
			get
			{
				return this.editionName;
			}
			set
			{
				this.editionName = value;
			}
		}

		internal int isOSend
		{
			get
			{
				return this.oSendFlag;
			}
			set
			{
				this.oSendFlag = value;
			}
		}

		internal int buttonY
		{
			get
			{
				return this.buttonYValue;
			}
			set
			{
				this.buttonYValue = value;
			}
		}

		internal int limitY
		{
			get
			{
				return this.limitYValue;
			}
			set
			{
				this.limitYValue = value;
			}
		}

		internal bool isUpXp
		{
			get
			{
				return this.upXp;
			}
			set
			{
				this.upXp = value;
			}
		}

		internal SendMode2 MySendMode1
		{
			get
			{
				return this.sendMode1;
			}
			set
			{
				this.sendMode1 = value;
			}
		}

		internal SendMode2 MySendMode2
		{
			get
			{
				return this.sendMode2;
			}
			set
			{
				this.sendMode2 = value;
			}
		}

		internal SendMode2 MyTwoMode
		{
			get
			{
				return this.twoMode;
			}
			set
			{
				this.twoMode = value;
			}
		}

		internal string OpEduction
		{
			get
			{
				return this.opEduction;
			}
			set
			{
				this.opEduction = value;
			}
		}

		/// <summary>
		/// The first argument goes to OpEduction, not to edition, which stays null.
		/// </summary>
		internal MyEdition(string myEdition, bool isupxp)
		{
			this.OpEduction = myEdition;
			this.isUpXp = isupxp;
		}
	}
}
