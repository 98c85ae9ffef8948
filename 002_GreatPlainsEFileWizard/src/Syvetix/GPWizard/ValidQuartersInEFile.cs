/*
 * Stores distinct quarter/year pairs and renders the most recent ones as one summary sentence.
 * ValidQuarters deduplicates through ValidQuarter.Equals, and ToString sorts the stored list in
 * place with CompareTo, keeps the last four, and groups quarter labels under their year.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Syvetix.GPWizard
{
    public class ValidQuarters
    {
        private List<ValidQuarter> quarters = new List<ValidQuarter>();
        /// <summary>
        /// Caps how many of the latest sorted quarters ToString prints.
        /// </summary>
        private int numberOfQuartersToDisplay = 4;

        public ValidQuarters() { }


        public void AddValidQuarter(ValidQuarter quarter)
        {
            // Contains relies on the overridden Equals, so a second pair with the same quarter and
            // year is ignored.
            if (!quarters.Contains(quarter))
            {
                quarters.Add(quarter);
            }
        }

        public bool ContainsQuarter(ValidQuarter q)
        {
            return quarters.Contains(q);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Sorting reorders the stored list itself, by year and then quarter.
            quarters.Sort();
            int year = 0; 

            // With six quarters this starts at index 2; with four or fewer it starts at 0.
            int startIndex = (quarters.Count - numberOfQuartersToDisplay > 0 ? quarters.Count - numberOfQuartersToDisplay : 0);

            for (int i = startIndex; i < quarters.Count; i++)
            {
                ValidQuarter vq = quarters[i];
                
                // A year of 0 marks the first printed entry.
                if(year == 0)
                {
                    sb.Append("Data exists for ");
                }
                

                if (year == vq.Year)
                {
                    sb.Append(",");
                }

                if (year > 0)
                {
                    // A year change closes the previous group; Q3 2022, Q4 2022, Q1 2023 yields
                    // "Data exists for Q3, Q4 2022;  Q1 2023".
                    if ( year != vq.Year )
                    {
                        sb.Append( " " + year + "; ");
                    }
                    sb.Append(" ");
                }

                sb.Append( "Q"+vq.Quarter);


                year = vq.Year;
            }
            if (quarters.Count > 0)
            {
                sb.Append(" " + quarters[quarters.Count - 1].Year);
            }
            else
            {
                // An empty list skips the loop, so no prefix is written.
                sb.Append("No valid data exists");
            }
            
            
            return sb.ToString();
        }

    }

    public class ValidQuarter : IComparable<ValidQuarter>
    {
        private int quarter;
        private int year;

        public ValidQuarter(int quarter, int year)
        {
            this.quarter = quarter;
            this.year = year;
        }

        public int Quarter
        {
            get { return this.quarter; }
            set { this.quarter = value; }
        }

        public int Year
        {
            get { return this.year; }
            set { this.year = value; }
        }

        /// <summary>
        /// Year decides the order; quarter only breaks ties within a year.
        /// </summary>
        public int CompareTo(ValidQuarter other)
        {
            int result = this.Year.CompareTo(other.Year);
            if (result == 0)
            {
                return this.Quarter.CompareTo(other.Quarter);
            }
            return this.Year.CompareTo(other.Year);
        }

        public override bool Equals(object obj)
        {
            if (obj is ValidQuarter)
            {
                ValidQuarter other = (ValidQuarter)obj;

                if (other.Quarter == this.Quarter && other.Year == this.Year)
                {
                    return true;
                } 
            }
            return false;
        }

        public override  int GetHashCode()
        {
            // Equal pairs give equal sums, matching Equals, though distinct pairs can share a
            // hash.
            return this.quarter + this.year;
        }
    }
}
