/*
 * Mutable set of screen positions and small numbers for one send mode: Point values for set,
 * check, user, manager and two click spots, an int array for the manager color, and short counts
 * and spacing. Properties pass values through unchecked. Points default to (0,0) and the array to
 * null. Point is a struct, so a getter returns a copy, and changing that copy's X leaves the
 * stored Point as it was.
 */
using System.Drawing;
namespace QuaraTia
{
	internal class SendMode2
	{
		private Point setPoint;

		private Point oneCheck;

		private Point oneUser;

		private Point managerPoint;

		/// <summary>
		/// Nothing here sets or checks the array's length.
		/// </summary>
		private int[] managerColor;

		private short spackClik;

		private short firstDownNum;

		private Point downClick;

		private short spacePx;

		private Point secondClick;

		private short secondDownNum;

		internal Point SetPoint
		{
			get
			{
				return this.setPoint;
			}
			set
			{
				this.setPoint = value;
			}
		}

		internal Point OneCheck
		{
			get
			{
				return this.oneCheck;
			}
			set
			{
				this.oneCheck = value;
			}
		}

		internal Point OneUser
		{
			get
			{
				return this.oneUser;
			}
			set
			{
				this.oneUser = value;
			}
		}

		internal Point ManagerPoint
		{
			get
			{
				return this.managerPoint;
			}
			set
			{
				this.managerPoint = value;
			}
		}

		internal int[] ManagerColor
		{
			get
			{
				return this.managerColor;
			}
			set
			{
				this.managerColor = value;
			}
		}

		internal short SpackClik
		{
			get
			{
				return this.spackClik;
			}
			set
			{
				this.spackClik = value;
			}
		}

		internal short FirstDownNum
		{
			get
			{
				return this.firstDownNum;
			}
			set
			{
				this.firstDownNum = value;
			}
		}

		internal Point DownClick
		{
			get
			{
				return this.downClick;
			}
			set
			{
				this.downClick = value;
			}
		}

		internal short SpacePx
		{
			get
			{
				return this.spacePx;
			}
			set
			{
				this.spacePx = value;
			}
		}

		internal Point SecondClick
		{
			get
			{
				return this.secondClick;
			}
			set
			{
				this.secondClick = value;
			}
		}

		internal short SecondDownNum
		{
			get
			{
				return this.secondDownNum;
			}
			set
			{
				this.secondDownNum = value;
			}
		}
	}
}
