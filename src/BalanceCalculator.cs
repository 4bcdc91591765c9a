/*
 * Looks up a barcode's bird yard and vehicle and works out counts and costs from the database,
 * with every instance method sharing one ReportDataCommand. LookupByCode searches ReviewedMR first
 * and falls back to ConfirmedMR. On either hit it fills fuel from GetBaseTotal, which counts the
 * yard's Barcodes rows. AllocateAmount splits a pass weight between this pass and a cost from
 * CalculateCost, and reruns while a totals table drives the remaining weight down. Because the
 * command is shared, each query clears its parameters and sets its own text before it runs.
 */
using System;
using System.Data.SqlClient;

internal sealed class BalanceCalculator
{
    /// <summary>
    /// Shared by all instance methods. A call leaves CommandText, parameters and the reader field
    /// as it set them, so the next query must reset them first.
    /// </summary>
    private ReportDataCommand dataCommand = new ReportDataCommand();
	public BalanceCalculator()	{}

	/// <summary>
	/// Returns true when the barcode is found in either table. On false, every numeric out value is
	/// 0 and weighingMsg holds a not-found text.
	/// </summary>
	public bool LookupByCode(string barcode, out int birdyardNo, out int thisVehicle, out double fuel, out string weighingMsg)
	{
		dataCommand.myp.Parameters.Clear();
		dataCommand.myp.CommandText=@"SELECT BirdYardNo, Vehicle  FROM ReviewedMR WHERE Barcode = @Barcode";
		dataCommand.myv();
		dataCommand.mys.ParameterName="@Barcode";
		dataCommand.mys.Value=barcode;
		dataCommand.myp.Parameters.Add(dataCommand.mys);
		dataCommand.myr=dataCommand.myp.ExecuteReader();
		// The result of Read is ignored and HasRows alone decides the branch. When a row exists,
		// this call positions the reader on it before the fields are taken.
		dataCommand.myr.Read();
		bool exists=dataCommand.myr.HasRows;
		if(exists)
		{
			birdyardNo=(int.Parse(dataCommand.myr[ResourceStrings.Lookup(507014754)].ToString()));
            thisVehicle=(int.Parse(dataCommand.myr[ResourceStrings.Lookup(507014807)].ToString()));
			// The reader is closed here because the same command runs a scalar query next.
			dataCommand.myr.Close();

			dataCommand.myp.Parameters.Clear();
			// ExecuteScalar returns the first column of the first row only, so one Barcodes
			// vehicle stands for the whole yard.
			dataCommand.myp.CommandText=@"SELECT Vehicle  FROM Barcodes WHERE BirdYardNo = "+birdyardNo;
			string vehicleStr=dataCommand.myp.ExecuteScalar().ToString();
			int vehicle=0;
			// A non-integer value leaves vehicle at 0. For example, a ReviewedMR vehicle of 5
			// against a Barcodes vehicle of 7 sets thisVehicle to 7 and fills weighingMsg with a
			// looked-up message.
			int.TryParse(vehicleStr, out vehicle);
			if (vehicle==thisVehicle)
			{
				weighingMsg=string.Empty;
			}else{
				thisVehicle=vehicle;
				weighingMsg=ResourceStrings.Lookup(507014854);
			}
			fuel=GetBaseTotal(birdyardNo);
			return true;
		}else{
			// This is the fallback path, taken when the barcode is not in ReviewedMR. It searches
			// ConfirmedMR with the same parameter setup.
			dataCommand.myr.Close();
			dataCommand.myp.Parameters.Clear();
			dataCommand.myp.CommandText=@"SELECT BirdYardNo,Vehicle,Users FROM ConfirmedMR WHERE Barcode = @Barcode";
			dataCommand.myv();
			dataCommand.mys.ParameterName="@Barcode";
			dataCommand.mys.Value=barcode;
			dataCommand.myp.Parameters.Add(dataCommand.mys);
			dataCommand.myr=dataCommand.myp.ExecuteReader();
			dataCommand.myr.Read();
			bool exists2=dataCommand.myr.HasRows;
			if(exists2)
			{
				birdyardNo=(int.Parse(dataCommand.myr["BirdYardNo"].ToString()));
				thisVehicle=(int.Parse(dataCommand.myr[ResourceStrings.Lookup(507014580)].ToString()));
				// Confirmed rows are not compared against Barcodes, so no message is set.
				weighingMsg=string.Empty;
				dataCommand.myr.Close();
				fuel=GetBaseTotal(birdyardNo);
				return true;
			}else{
				weighingMsg=@"Bird Yard Not Found";
				birdyardNo=0;
				thisVehicle = 0;
                fuel = 0;
				dataCommand.myr.Close();
				return false;
			}
		}
	}
    /// <summary>
    /// Counts the Barcodes rows for the yard. A count is a whole number, so rounding to 2 places
    /// leaves it unchanged, and a non-numeric result gives 0.
    /// </summary>
    private double GetBaseTotal(int birdyardNo)
    {
        dataCommand.myp.Parameters.Clear();
        dataCommand.myp.CommandText = @"SELECT COUNT(BirdYardNo) AS ToCountFuel FROM Barcodes WHERE BirdYardNo = "
            + birdyardNo;
        string fuelStr = dataCommand.myp.ExecuteScalar().ToString();
        double fuelTemp = 0;
        double.TryParse(fuelStr, out fuelTemp);
        return Math.Round(fuelTemp, 2);
    }

    /// <summary>
    /// Static, so it builds its own ReportDataCommand rather than using the shared field. It also
    /// narrows the count to rows with the given barrel number.
    /// </summary>
    public static double CalculateTotal(int birdyardNo, int BarrelNo)
    {
        ReportDataCommand command = new ReportDataCommand();
        command.myp.Parameters.Clear();
        command.myp.CommandText = @"SELECT COUNT(BirdYardNo) AS ToCountFuel FROM Barcodes WHERE BirdYardNo = "
            + birdyardNo + " AND BarrelNo=" + BarrelNo;
        string fuelStr = command.myp.ExecuteScalar().ToString();
        double fuelTemp = 0;
        double.TryParse(fuelStr, out fuelTemp);
        return Math.Round(fuelTemp, 2);
    }

    /// <summary>
    /// Cost is amount times the Balance of the RateInfo loaded for the record's Type, rounded to 2
    /// places; amount 12.5 with Balance 3 gives 37.5. AllocateAmount passes a bird yard number as
    /// recordNo.
    /// </summary>
    private double CalculateCost(int recordNo, double amount)
    {
        RecordRepository8 repository = new RecordRepository8();
        RecordItem myEmployee=repository.LoadRecord(recordNo);
        UserRepository myEmployement = new UserRepository();
        RateInfo myLocation;
        myLocation = myEmployement.LoadUser(myEmployee.Type);

        double totCost = Math.Round(amount * myLocation.Balance, 2);
        if (myEmployee.IsReversed)
        {
            dataCommand.myp.Parameters.Clear();
            dataCommand.myp.CommandText = @"SELECT COUNT(BirdYardNo) AS ToCountMessages FROM BulletinBoard WHERE BirdYardNo = " + recordNo;
            string messageStr = dataCommand.myp.ExecuteScalar().ToString();
            int messageTemp = 0;
            int.TryParse(messageStr, out messageTemp);
            // Settings.Count8 is added once, and only for a reversed record that has no
            // BulletinBoard rows.
            if (messageTemp == 0) totCost += AppState.Settings.Count8;
        }
        return totCost;
    }

	/// <summary>
	/// Returns remainingBal, or -1 when the remaining weight reaches zero or below on two runs.
	/// </summary>
	public double AllocateAmount(bool passedFirstTime,int birdyardNo, int PBirdyardNo, double totalPassWeight, 
		out double thisPassWeight, out double outPassWeight, int[] totalsType)
	{
		double remainingBal=0;
		double remainingBirdYardWeight=0;
		double tmpWeight=0;
		bool exceededLimit=false;

		// The starting weight is the yard's count, narrowed by barrel number when totalsType[0] is
		// positive.
		remainingBirdYardWeight=GetBaseTotal(PBirdyardNo);
		if(totalsType.Length!=0 && totalsType[0]>0)
		{
			remainingBirdYardWeight=CalculateTotal(PBirdyardNo,totalsType[0]);
		}

		while(true)
		{
			tmpWeight=remainingBirdYardWeight;
			if(passedFirstTime){
				double acPush=AppState.Settings.Amount5;
				double tmpWeight2=0;
				// An acPush of 1 or more divides and one below 1 multiplies. For example, weight
				// 100 gives 25 with either 4 or 0.25. An acPush of 0 leaves the share at 0.
				if(acPush!=0)
				{
					if (acPush>=1)
						tmpWeight2=Math.Round(remainingBirdYardWeight/acPush,2);
					else
						tmpWeight2=Math.Round(remainingBirdYardWeight*acPush,2);
				}
				
				// Example: weight 100 with acPush 4 gives a share of 25. A totalPassWeight of 10
				// takes all 10 with remainingBal 2.5, leaving 0 to cost. A totalPassWeight of 30
				// takes 25, keeps remainingBal at 100 and costs 5.
				if(tmpWeight2>totalPassWeight)
				{
					thisPassWeight=totalPassWeight;
					remainingBal=Math.Round(totalPassWeight/acPush,2);
				}
				else
				{
					thisPassWeight=tmpWeight2;
					remainingBal=remainingBirdYardWeight;
				}
				outPassWeight=CalculateCost(birdyardNo,totalPassWeight-thisPassWeight);
			}
			else
			{
				// On a first pass nothing is taken and the whole weight is costed. remainingBal
				// keeps its value from any earlier run of the loop.
				thisPassWeight=0;
				outPassWeight=CalculateCost(birdyardNo,totalPassWeight);
			}

			if(totalsType.Length>0 && totalsType[0]>0)
			{
				// The check value is the start weight minus remainingBal plus the cost. Each
				// totals row then subtracts TotalCategory and, while the value stays non-negative,
				// adds back TotalDeps.
				tmpWeight=tmpWeight-remainingBal;
				tmpWeight=tmpWeight+outPassWeight;

				dataCommand.myp.Parameters.Clear();
				dataCommand.myp.CommandText="SELECT TotalCategory,TotalDeps FROM viewTotals WHERE TotalType="
					+totalsType[0]+" ORDER BY TotalId";
				dataCommand.myr=dataCommand.myp.ExecuteReader();

				while(dataCommand.myr.Read())
				{
					tmpWeight=tmpWeight-double.Parse(dataCommand.myr["TotalCategory"].ToString());
					if(tmpWeight<0)
					{
						break;
					}
					tmpWeight=tmpWeight+double.Parse(dataCommand.myr["TotalDeps"].ToString());
				}
				dataCommand.myr.Close();

				// A shortfall lowers the weight and reruns the loop; a start of 10 with a
				// shortfall of -4 reruns at 6. Reaching zero allows one more run at 0, and a
				// second failure returns -1.
				if(tmpWeight<0)
				{
					remainingBirdYardWeight=remainingBirdYardWeight+tmpWeight;
					if(remainingBirdYardWeight>0)
					{
						continue;
					}
					else
					{
						if(exceededLimit)
						{
							remainingBal=-1;
							break;
						}
						else
						{
							exceededLimit=true;
							remainingBirdYardWeight=0;
							continue;
						}
					}
				}
			}
			// Leaves the loop when no totals type is given or the totals walk ends non-negative.
			break;
		}

		return remainingBal;
	}
}
