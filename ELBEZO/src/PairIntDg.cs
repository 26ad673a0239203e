namespace ELBEZO
{
	/// <summary>
	/// Summary description for PairIntDg.
	/// </summary>
	public class PairIntDg
	{
		public PairIntDg()
		{
			first = 0;
			second = 0;
		}

		public PairIntDg(int a, int b)
		{
			first = a;
			second = b;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		PairIntDg(PairIntDg pr)
		{
			// This copy constructor is private, so outside code can only copy through the public
			// constructors or Set.
			first = pr.first;
			second = pr.second;
		}

		/// <summary>
		/// Set values.
		/// </summary>
		public void Set(int a, int b)
		{
			first = a;
			second = b;
		}

		public int first;
		public int second;
	}
}
