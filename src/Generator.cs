using System;

//this is the beginning of our class.  
namespace NinePointCircle
{
    /// <summary>
    /// Computes every nine-point circle value from scratch on each call and returns only the one
    /// named by ReturnType, so reading several values repeats the whole calculation each time.
    /// </summary>
    public class Generator
    {

        //this is our method that calculates the determinate
        public static double determinate(double a, double b, double c, double d)
        {
            //calculates determinate of a 2 X 2 matrix
            double det = (a * d) - (b * c);

            //returns determinate
            return det;
        }

        //this is a method that solves an equation for the x or y coordinate
        private static double equsolver(double slope1, double y1, double b1, double slope2, double y2, double b2, int xory)
        {
            // a is the slope of the 1st equation turned negative
            double a = -1 * slope1;

            //b is the y value of the 1st equation
            double b = y1;

            //c is the b value of the 1st equation
            double c = b1;

            //d is slope of the 2nd equation turned negative
            double d = -1 * slope2;

            // e is y value of 2nd equation
            double e = y2;

            //f is the b value of the 2nd equation
            double f = b2;

            // A vertical line has an infinite slope and is written as 1*x + 0*y = b, where bcalc
            // gave its x value as b.
            if (double.IsInfinity(slope1))
            {
                a = 1;
                b = 0;
            }

            if (double.IsInfinity(slope2))
            {
                d = 1;
                e = 0;
            }

            //G is our main determinate
            double detG = determinate(a, b, d, e);

            //Dx is the determinate where the b values are in the x column
            double detDx = determinate(c, b, f, e);

            //Dy is the determinate where the b values are in the y column
            double detDy = determinate(a, c, d, f);

            //Xcalc is the x value of our intersection
            double Xcalc = detDx / detG;

            //Ycalc is the y value of our intersection
            double Ycalc = detDy / detG;


            // Stays 0 when xory is neither 0 nor 1, so any other selector quietly returns 0
            // instead of failing.
            double returnanscalc = 0;

            // Both lines must be written as -m*x + 1*y = b. The result is Cramer's rule, x = Dx/G
            // and y = Dy/G. For example, y = 2x + 1 and y = -x + 4 give G = -3, Dx = -3 and Dy =
            // -9, so the point is (1, 3).
            if (xory == 0)
            {
                returnanscalc = Xcalc;
            }

            if (xory == 1)
            {
                returnanscalc = Ycalc;
            }


            // Parallel lines have equal slopes, which makes detG zero. The double division then
            // gives infinity or NaN rather than throwing.
            return returnanscalc;
        }


        //method that calculates the slope of a line
        public static double slopemaster(double h1, double k1, double h2, double k2)
        {
            //ycoordinate2 - ycoordinate1
            double diffInY = k2 - k1;

            //xcoordinate2 - xcoordinate1
            double diffInX = h2 - h1;

            //slope = difference in Y coordinates divided by the difference in X coordinates
            double calcDiffInSlope = diffInY / diffInX;

            //return the calculated slope
            return calcDiffInSlope;
        }

        //method that calculates the b of a slope
        public static double bcalc(double xA, double sloper, double yA)
        {
            //a vertical line has no y intercept, so its x value stands as b for equsolver
            if (double.IsInfinity(sloper))
            {
                return xA;
            }

            //caclculates and returns the b value of the linear equation
            return yA - sloper * xA;
        }


        //opposite inverse of a line - used for the second method when we are trying to find perpendicular bisectors
        public static double OppInvSlopeCalc(double m)
        {
            //calculates an returns the numeric opposite inverse of line m
            return Math.Pow((m * -1), -1);
        }


        //our method for calculating the distance between two points
        public static double DistanceCalc(double x1, double y1, double x2, double y2)
        {
            //we onyl use this method within other methods - no need to printout results
            //we're doing this to keep the output clean


            //our basic distance formula equation
            return Math.Sqrt(((x2 - x1) * (x2 - x1)) + ((y2 - y1) * (y2 - y1)));
        }

        //our method that calculates the center point of the 9PC
        public static double PointGenerator(double X1, double Y1, double X2, double Y2, double X3, double Y3, string ReturnType)
        {
            //initiates our return value of the method
            double ReturnVal = 0;

            //calculates the xcoordinate of the midpoint of each line between the given points
            double MDPTAx = (X1 + X2) / 2;
            // L, M and N are the midpoints of AB, BC and AC. The output keys Lx, Mx and Nx follow
            // this order.
            double MDPTBx = (X2 + X3) / 2;
            double MDPTCx = (X1 + X3) / 2;

            double MDPTAy = (Y1 + Y2) / 2;
            double MDPTBy = (Y2 + Y3) / 2;
            double MDPTCy = (Y1 + Y3) / 2;

            //these are our original slope calculations between the given points
            double OrigABslope = (Y2 - Y1) / (X2 - X1);
            // A vertical side divides by zero here. With doubles this gives an infinite or NaN
            // slope and no exception; bcalc and equsolver treat it as a vertical line.
            double OrigBCslope = (Y3 - Y2) / (X3 - X2);
            double OrigACslope = (Y3 - Y1) / (X3 - X1);

            //this is our linear equation b calculation
            double ABb = bcalc(X1, OrigABslope, Y1);
            // The intercept can come from either end of the side, because both ends lie on the
            // line.
            double BCb = bcalc(X2, OrigBCslope, Y2);
            double ACb = bcalc(X3, OrigACslope, Y3);

            //calculating the opposite inverse reciprocal of the line slopes
            double OppInvslopeAB = OppInvSlopeCalc(OrigABslope);
            // Each value is -1/m. For example, a slope of 2 gives -0.5. A horizontal side (m = 0)
            // gives an infinite perpendicular slope.
            double OppInvslopeBC = OppInvSlopeCalc(OrigBCslope);
            double OppInvslopeAC = OppInvSlopeCalc(OrigACslope);


            //slope of the altitude CD
            double slopeCD = OppInvslopeAB;

            //slope of the altitude AE
            double slopeAE = OppInvslopeBC;

            //slope of the altitude BF
            double slopeBF = OppInvslopeAC;


            //calculate the b values for the inverse equation lines passing through the given points
            double AltbAB = bcalc(X3, OppInvslopeAB, Y3);
            // Each altitude is perpendicular to one side and passes through the opposite corner.
            // That is why BC's altitude uses A, AC's uses B, and AB's (above) uses C.
            double AltbBC = bcalc(X1, OppInvslopeBC, Y1);
            double AltbAC = bcalc(X2, OppInvslopeAC, Y2);




            //calculate the feet of the altitudes E, F and D where they meet the sides
            double intsecABCEX = equsolver(OrigBCslope, 1, BCb, slopeAE, 1, AltbBC, 0);
            double intsecABCEY = equsolver(OrigBCslope, 1, BCb, slopeAE, 1, AltbBC, 1);

            double intsecABCFX = equsolver(OrigACslope, 1, ACb, slopeBF, 1, AltbAC, 0);
            double intsecABCFY = equsolver(OrigACslope, 1, ACb, slopeBF, 1, AltbAC, 1);




            // Foot D lies on AB and comes from the altitude through C.
            double intsecABCDX = equsolver(OrigABslope, 1, ABb, slopeCD, 1, AltbAB, 0);
            double intsecABCDY = equsolver(OrigABslope, 1, ABb, slopeCD, 1, AltbAB, 1);


            //the orthocenter is where the altitudes CD and AE intersect
            double orthoX = equsolver(slopeCD, 1, AltbAB, slopeAE, 1, AltbBC, 0);
            double orthoY = equsolver(slopeCD, 1, AltbAB, slopeAE, 1, AltbBC, 1);




            //midpoint between the orthocenter and A
            double AHmdptX = (orthoX + X1) / 2;
            double AHmdptY = (orthoY + Y1) / 2;


            //midpoint between the orthocenter and B
            double BHmdptX = (orthoX + X2) / 2;
            double BHmdptY = (orthoY + Y2) / 2;


            //midpoint between the orthocenter and C
            double CHmdptX = (orthoX + X3) / 2;
            double CHmdptY = (orthoY + Y3) / 2;





            //this section does similar work to above but instead infers the midpoints of the mid point average
            //then draws a perpendicular line through that point and a point that exists 

            /*  this is the one place where this method differs from the other
                the initial points are created in the above method but this one
                infers the points by calculating the midpoints of each line     */

            double MNmdptX = (MDPTBx + MDPTCx) / 2;
            // These are the midpoints of the sides of triangle LMN (MN, NL, LM). Their
            // perpendicular bisectors meet at LMN's circumcentre, which is the nine-point centre.
            double MNmdptY = (MDPTBy + MDPTCy) / 2;

            double NLmdptX = (MDPTCx + MDPTAx) / 2;
            double NLmdptY = (MDPTCy + MDPTAy) / 2;

            double LMmdptX = (MDPTBx + MDPTAx) / 2;
            double LMmdptY = (MDPTBy + MDPTAy) / 2;

            // These are slopes of the sides of LMN. Each is parallel to one original side, so a
            // vertical or horizontal original side gives the same infinite or zero cases here.
            double slopeMN = (MDPTCy - MDPTBy) / (MDPTCx - MDPTBx);
            double slopeNL = (MDPTAy - MDPTCy) / (MDPTAx - MDPTCx);
            double slopeLM = (MDPTBy - MDPTAy) / (MDPTBx - MDPTAx);



            double MNoppslope = OppInvSlopeCalc(slopeMN);
            double NLoppslope = OppInvSlopeCalc(slopeNL);
            double LMoppslope = OppInvSlopeCalc(slopeLM);


            // A line through a side's midpoint with the perpendicular slope is that side's
            // perpendicular bisector.
            double PerpbMN = bcalc(MNmdptX, MNoppslope, MNmdptY);
            double PerpbNL = bcalc(NLmdptX, NLoppslope, NLmdptY);
            double PerpbLM = bcalc(LMmdptX, LMoppslope, LMmdptY);

            //calculate the intersection of the perpendicular bisectors of the sides between the midpoints
            double centerX = equsolver(MNoppslope, 1, PerpbMN, NLoppslope, 1, PerpbNL, 0);
            double centerY = equsolver(MNoppslope, 1, PerpbMN, NLoppslope, 1, PerpbNL, 1);



            // The distance from the centre to any of the nine points is the same. L is used here,
            // and the radius equals half the circumradius of ABC.
            double radius = DistanceCalc(centerX, centerY, MDPTAx, MDPTAy);

            //this is for math purposes - not needed for code but easier to make sense of knowing the data type
            string circleEquation = string.Format("(X-{0})^2+(Y-{1})^2={2}", centerX, centerY, radius * radius);




            /*******************************************************************
             *                                                         
             *                This code returns the data based on what parameters
             *                are inputted in the return type - I know it's ugly and 
             *                there is a better more OOP way of doing this but this
             *                works just as well
             * 
             */

            //this returns back the x and y coordinates of the 9PC center
            if (ReturnType.Equals("Lx"))
            {
                // Keys are matched exactly and are case-sensitive. An unknown key falls through
                // and returns 0, and a null ReturnType throws when Equals is called on it.
                ReturnVal = MDPTAx;
            }
            else if (ReturnType.Equals("Mx"))
            {
                ReturnVal = MDPTBx;
            }
            else if (ReturnType.Equals("Nx"))
            {
                ReturnVal = MDPTCx;
            }
            else if (ReturnType.Equals("Ex"))
            {
                ReturnVal = intsecABCEX;
            }
            else if (ReturnType.Equals("Fx"))
            {
                ReturnVal = intsecABCFX;
            }
            else if (ReturnType.Equals("Dx"))
            {
                ReturnVal = intsecABCDX;
            }
            else if (ReturnType.Equals("AHmdptX"))
            {
                ReturnVal = AHmdptX;
            }
            else if (ReturnType.Equals("BHmdptX"))
            {
                ReturnVal = BHmdptX;
            }
            else if (ReturnType.Equals("CHmdptX"))
            {
                ReturnVal = CHmdptX;
            }
            else if (ReturnType.Equals("centerX"))
            {
                ReturnVal = centerX;
            }
            else if (ReturnType.Equals("X1"))
            {
                // The corner keys just echo the inputs back, so a caller can read all values
                // through one accessor.
                ReturnVal = X1;
            }
            else if (ReturnType.Equals("X2"))
            {
                ReturnVal = X2;
            }
            else if (ReturnType.Equals("X3"))
            {
                ReturnVal = X3;
            }
            else if (ReturnType.Equals("Ly"))
            {
                ReturnVal = MDPTAy;
            }
            else if (ReturnType.Equals("My"))
            {
                ReturnVal = MDPTBy;
            }
            else if (ReturnType.Equals("Ny"))
            {
                ReturnVal = MDPTCy;
            }
            else if (ReturnType.Equals("Ey"))
            {
                ReturnVal = intsecABCEY;
            }
            else if (ReturnType.Equals("Fy"))
            {
                ReturnVal = intsecABCFY;
            }
            else if (ReturnType.Equals("Dy"))
            {
                ReturnVal = intsecABCDY;
            }
            else if (ReturnType.Equals("AHmdptY"))
            {
                ReturnVal = AHmdptY;
            }
            else if (ReturnType.Equals("BHmdptY"))
            {
                ReturnVal = BHmdptY;
            }
            else if (ReturnType.Equals("CHmdptY"))
            {
                ReturnVal = CHmdptY;
            }
            else if (ReturnType.Equals("centerY"))
            {
                ReturnVal = centerY;
            }
            else if (ReturnType.Equals("Y1"))
            {
                ReturnVal = Y1;
            }
            else if (ReturnType.Equals("Y2"))
            {
                ReturnVal = Y2;
            }
            else if (ReturnType.Equals("Y3"))
            {
                ReturnVal = Y3;
            }
            /***************************************************************************/



            /***************************************************************************
             *                                                                         *
             *                                      This code block outputs the data
             *                                      for all of the variables. You must
             *                                      call the appropriate string in the 
             *                                      return type for this to function
             */
            else if (ReturnType.Equals("slopeAB"))
            {
                // The keys from here on expose intermediate values. Each name must match the
                // caller's spelling exactly, for example "slopeAE" and not "SlopeAE".
                ReturnVal = OrigABslope;
            }
            else if (ReturnType.Equals("slopeBC"))
            {
                ReturnVal = OrigBCslope;
            }
            else if (ReturnType.Equals("slopeAC"))
            {
                ReturnVal = OrigACslope;
            }
            else if (ReturnType.Equals("ABb"))
            {
                ReturnVal = ABb;
            }
            else if (ReturnType.Equals("BCb"))
            {
                ReturnVal = BCb;
            }
            else if (ReturnType.Equals("ACb"))
            {
                ReturnVal = ACb;
            }
            else if (ReturnType.Equals("OppInvSlopeAB"))
            {
                ReturnVal = OppInvslopeAB;
            }
            else if (ReturnType.Equals("OppInvSlopeBC"))
            {
                ReturnVal = OppInvslopeBC;
            }
            else if (ReturnType.Equals("OppInvSlopeAC"))
            {
                ReturnVal = OppInvslopeAC;
            }
            else if (ReturnType.Equals("slopeCD"))
            {
                // The altitude slopes repeat the perpendicular slopes above. slopeCD equals
                // OppInvSlopeAB, slopeAE equals OppInvSlopeBC, and slopeBF equals OppInvSlopeAC.
                ReturnVal = slopeCD;
            }
            else if (ReturnType.Equals("slopeAE"))
            {
                ReturnVal = slopeAE;
            }
            else if (ReturnType.Equals("slopeBF"))
            {
                ReturnVal = slopeBF;
            }
            else if (ReturnType.Equals("AltbAB"))
            {
                ReturnVal = AltbAB;
            }
            else if (ReturnType.Equals("AltbBC"))
            {
                ReturnVal = AltbBC;
            }
            else if (ReturnType.Equals("AltbAC"))
            {
                ReturnVal = AltbAC;
            }
            else if (ReturnType.Equals("OrthoX"))
            {
                ReturnVal = orthoX;
            }
            else if (ReturnType.Equals("OrthoY"))
            {
                ReturnVal = orthoY;
            }
            else if (ReturnType.Equals("XcoordinateMDPTx"))
            {
                // The suffixes x, y and z refer to the midpoints of MN, NL and LM, not to
                // coordinate axes.
                ReturnVal = MNmdptX;
            }
            else if (ReturnType.Equals("YcoordinateMDPTx"))
            {
                ReturnVal = MNmdptY;
            }
            else if (ReturnType.Equals("XcoordinateMDPTy"))
            {
                ReturnVal = NLmdptX;
            }
            else if (ReturnType.Equals("YcoordinateMDPTy"))
            {
                ReturnVal = NLmdptY;
            }
            else if (ReturnType.Equals("XcoordinateMDPTz"))
            {
                ReturnVal = LMmdptX;
            }
            else if (ReturnType.Equals("YcoordinateMDPTz"))
            {
                ReturnVal = LMmdptY;
            }
            else if (ReturnType.Equals("slopeMN"))
            {
                ReturnVal = slopeMN;
            }
            else if (ReturnType.Equals("slopeNL"))
            {
                ReturnVal = slopeNL;
            }
            else if (ReturnType.Equals("slopeLM"))
            {
                ReturnVal = slopeLM;
            }
            else if (ReturnType.Equals("MNoppslope"))
            {
                ReturnVal = MNoppslope;
            }
            else if (ReturnType.Equals("NLoppslope"))
            {
                ReturnVal = NLoppslope;
            }
            else if (ReturnType.Equals("LMoppslope"))
            {
                ReturnVal = LMoppslope;
            }
            else if (ReturnType.Equals("PerpbMN"))
            {
                ReturnVal = PerpbMN;
            }
            else if (ReturnType.Equals("PerpbNL"))
            {
                ReturnVal = PerpbNL;
            }
            else if (ReturnType.Equals("PerpbLM"))
            {
                ReturnVal = PerpbLM;
            }
            else if (ReturnType.Equals("Radius"))
            {
                // This is the radius itself. The circle equation string built above holds its
                // square.
                ReturnVal = radius;
            }


            /*  this is where the method ends 
             *  return our saved value - "ReturnVal"
             */
            return ReturnVal;


        }

    }
}
