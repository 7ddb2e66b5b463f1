using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MathLand
{
    public partial class Primes : System.Web.UI.Page
    {
        //Generic collection for storing prime numbers.
        private List<int> PrimeNumbers = new List<int>();
        //Tracks how many threads have completed the job.
        public int ThreadsCompleted = 0;
        //Object used for locking the database. 
        private static object Locker = new object();
        
        /// <summary>
        /// Loads the page.
        /// </summary>
        /// <param name="sender">Page object.</param>
        /// <param name="e">Event object.</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            //Empty
        }

        /// <summary>
        /// Calculates the prime numebrs from 1
        /// to the maximum value the user specified.
        /// </summary>
        /// <param name="sender">Button object.</param>
        /// <param name="e">Event object.</param>
        protected void ButtonCalculatePrimes_Click(object sender, EventArgs e)
        {
            // The four ranges split the input into quarters, with the remainder in the last. For
            // 103: [2,25], [26,50], [51,75], [76,103]. Inputs below 4 leave the first three ranges
            // empty, for example [2,0] and [1,0].
            DateTime DateStarted = DateTime.Now;
            //Retrieves the maximum value the user wants to test to.
            int MaximumValue = Convert.ToInt32(TextBoxMaximumValue.Text);
            //Loops through all of the numbers to find all of the primes.
            
            //Thread 1
            ThreadPool.QueueUserWorkItem(CalculatePrimes,
            new int[2] { 2, MaximumValue / 4 });
            //Thread 2
            ThreadPool.QueueUserWorkItem(CalculatePrimes,
            new int[2] { (MaximumValue / 4) + 1, (MaximumValue / 4) * 2 });
            //Thread 3
            ThreadPool.QueueUserWorkItem(CalculatePrimes,
            new int[2] { ((MaximumValue / 4) * 2) + 1, (MaximumValue / 4) * 3 });
            //Thread 4
            ThreadPool.QueueUserWorkItem(CalculatePrimes,
            new int[2] { ((MaximumValue / 4) * 3) + 1, MaximumValue });
            
            //Wait for all the WorkerThread's to finish.
            while (ThreadsCompleted < 4)
                Thread.Sleep(1000);

            // Worker threads add primes in whatever order they finish, so the list is sorted
            // before binding.
            PrimeNumbers.Sort();
            ListBoxPrimes.DataSource = PrimeNumbers;
            ListBoxPrimes.DataBind();
            
            // The panel is only shown once the results are bound.
            PanelResults.Visible = true;

            //Display how long it took for the calculations to complete.
            DateTime DateEnded = DateTime.Now;
            // Minutes and Seconds are components, not totals, so whole hours are not shown.
            TimeSpan DurationSpan = DateEnded - DateStarted;
            LabelDuration.Text = DurationSpan.Minutes + " Minutes, " +
                DurationSpan.Seconds + " Seconds.";
        }

        /// <summary>
        /// Will check all numbers from the first value
        /// sent to the second value for any prime numbers.
        /// </summary>
        /// <param name="ValueFromAndTo">An object containing
        /// two array values that hold the beginning number
        /// and the ending number.</param>
        public void CalculatePrimes(object ValueFromAndTo)
        {
            //Gets the values of the object passed in.
            int[] Values = (int[])ValueFromAndTo;

            // From is a working copy; Values keeps both bounds for the tested-count update below.
            int From = Values[0];
            // Both bounds are inclusive.
            int To = Values[1];

            //Loops through the numbers between the From and To values.
            while (From <= To)
            {
                //Checks if the value of "From" is a prime number or
                //not.
                if (IsNumberPrime(From))
                    lock (PrimeNumbers) PrimeNumbers.Add(From);

                //Increments by one to attempt the prime check on the next
                //number on the next cycle.
                From ++;
            }

            //Increments the value of ThreadsCompleted by
            //one to let the Button_Click event know that
            //a thread completed its calculations.
            Interlocked.Increment(ref ThreadsCompleted);
            
            //Locking the database to ensure no other
            //thread can access it while updating it.
            lock (Locker)
            {
                //Instantiate the database object.
                using (MathLandDataContext DB = new MathLandDataContext())
                {
                    //Count of the numbers tested, to update it with.
                    int DifferenceInValue = Math.Max(0, Values[1] - Values[0] + 1);
                    //Gets the table data that we want to update.
                    PrimesLog PrimeLog = DB.PrimesLogs.First();
            
                    //Increment the table by what we found during each thread.
                    PrimeLog.PrimesLogTotalTests += DifferenceInValue;
                
                    //Saves the data to the database.
                    DB.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Adds the specified number to the list
        /// if it is a prime number.
        /// </summary>
        /// <param name="Number">Number to check.</param>
        public void CalculatePrime(object Number)
        {
            //Gets the number that passed in.
            int NumberToCheck = (int)Number;

            // Number must be a boxed int; the unboxing cast rejects any other type.
            if (IsNumberPrime(NumberToCheck))
            { PrimeNumbers.Add(NumberToCheck); }
        }

        /// <summary>
        /// Numbers of 1 or below return false. Every i from Number - 1 down to 2 is tried without
        /// stopping early; for 9, i = 3 divides it.
        /// </summary>
        public bool IsNumberPrime(int Number)
        {
            //Assume that the number is a prime number, if it is above 1.
            bool IsPrime = Number > 1;
            //Loops through the numbers before our number 
            //in search of its divisors.
            for (int i = Number - 1; i > 1; i--)
            {
                //If the number has a divisor then its not a
                //prime number.
                if (Number % i == 0) IsPrime = false;
            }

            // For 2 the loop body never runs, so the result rests on the Number > 1 test alone.
            return IsPrime;
        }
    }
}
