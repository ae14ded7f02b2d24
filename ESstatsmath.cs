/*
 * Computes descriptive statistics, probability densities and distribution functions (normal,
 * lognormal, Weibull, Student t), gamma and beta functions, least-squares line fits, binning, and
 * probability-of-detection curve fits, all as static methods. The simple helpers feed the larger
 * ones: Errorfunct drives NormalCDF, Normsinv turns a percent confidence level into a quantile,
 * the regression functions give starting values for the iterative fits, and InverseFishertwo and
 * InverseFisherthree invert the information matrices those fits build. AhatVsa fits a censored
 * straight line to log amplitude against log depth. The four HitMiss methods fit 0/1 outcomes with
 * logit, probit, log-log or complementary log-log links, and each tabulates a grid value, a fitted
 * probability and a curve shifted by a standard-error term. The ChengIles overloads use MathNet
 * matrices to derive the same kind of k0, k1, k2 band constants and return them inside closures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ICC.UI;
using STATUS;

//matrix magic
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;


/// <summary>
/// Has no fields, so no result depends on earlier calls; binning is the only method that writes
/// into an argument.
/// </summary>
public class ESstatsmath
{
    /// <summary>
    /// Returns the position of the smallest value in one scan; arrays shorter than two, including
    /// an empty one, return 0 without reading any element.
    /// </summary>
    public static int MinIndex(double[] values)
    {
      if(values.Length<2)
        return 0;
      else
      {
      int index = 0;
      double minvalue = (0.0f);
      for (int i = 0; i < values.Length; i++) 
      {
        // The i==0 test seeds minvalue from the first element, so the 0.0 start value never takes
        // part; the strict < keeps the first index on ties, e.g. {3,1,1} gives 1.
        if (i==0 || values[i] < minvalue)
        {
         index = i;
         minvalue = values[i];
        }
      }
        return index;
    }
  } 

  /// <summary>
  /// Plain arithmetic mean; an empty array gives 0/0, which for doubles is NaN rather than an
  /// exception.
  /// </summary>
  public static double Average(double[] values)
  {
    double sum = 0;
    for (int i = 0; i < values.Length; i++)
    {
    sum = sum + values[i];
    }
    return sum / values.Length;
  }
   /// <summary>
   /// Divides the summed squared deviations by n. For {2,4,4,4,5,5,7,9} the mean is 5, the squared
   /// deviations sum to 32, 32/8 = 4, and the result is 2.
   /// </summary>
   public static double StdDevPopulation(double[] values)
   {
    double mean = Average(values);
    double sum=0;
    double add=0;

    for (int i = 0; i < values.Length; i++)
    {
       add=Math.Pow((values[i]-mean),2);
       sum=sum+add;
    }

    return Math.Sqrt(sum/values.Length);
   }

    /// <summary>
    /// Same sum as StdDevPopulation but divided by n-1, so the example set gives sqrt(32/7) ≈ 2.14;
    /// a single value gives 0/0, which is NaN.
    /// </summary>
    public static double StdDevSample(double[] values)
    { 
      double mean = Average(values);
      double sum=0; 
      double add=0;

      for (int i = 0; i < values.Length; i++)
      {
        add=Math.Pow((values[i]-mean),2);
        sum=sum+add;
      }

    return Math.Sqrt(sum/(values.Length-1));
   }
    /// <summary>
    /// Variance with divisor n, the square of StdDevPopulation: 4 for the example set there.
    /// </summary>
    public static double VarPopulation(double[] values)
   {
    double mean = Average(values);
    double sum=0;
    double add=0;

    for (int i = 0; i < values.Length; i++)
    {
       add=Math.Pow((values[i]-mean),2);
       sum=sum+add;
    }

    return sum/values.Length;
   }


   /// <summary>
   /// Variance with divisor n-1, e.g. 32/7 ≈ 4.57 for the same set; at least two values are needed.
   /// </summary>
   public static double VarSample(double[] values)
   { 
    double mean = Average(values);
    double sum=0; 
    double add=0;

    for (int i = 0; i < values.Length; i++)
    {
       add=Math.Pow((values[i]-mean),2);
       sum=sum+add;
    } 

    return sum/(values.Length-1); 
   }   
  
   /// <summary>
   /// Normal density with mean mu and standard deviation sigma; sigma must be nonzero. NormPDF is
   /// the same formula with mu 0 and sigma 1.
   /// </summary>
   public static double NormalPDF(double x, double mu, double sigma)
   {
     return 1.0/(sigma * Math.Sqrt(2*Math.PI)) * Math.Exp(-Math.Pow(x-mu,2)/(2*Math.Pow(sigma,2)));  
   }

   /// <summary>
   /// Standardizes x as z = (x-mu)/sigma and passes it to the one-argument overload, e.g. x=12,
   /// mu=10, sigma=2 gives z=1.
   /// </summary>
   public static double NormalCDF(double x, double mu, double sigma)
   {
     return NormalCDF((x-mu)/sigma);  
   } 

    /// <summary>
    /// Builds the standard normal CDF from Errorfunct, which only works with the magnitude of its
    /// argument.
    /// </summary>
    public static double NormalCDF(double z)
    {
    double result = 0;
    double NegPos=1;
    // The sign is restored here because Errorfunct folds its input to |z|: z=-1 gives
    // 0.5*(1-erf(1/√2)) ≈ 0.5*(1-0.6827) ≈ 0.159, and z=+1 gives about 0.841.
    if (z < 0)
   {NegPos=-1;}
    result = 0.5*(1+(NegPos)* Errorfunct(Math.Abs(z)/Math.Sqrt(2)));   

    return result;
    }   

   /// <summary>
   /// Approximates the inverse standard normal CDF with rational functions on three ranges of
   /// probability: a lower tail up to 0.02425, a central band, and an upper tail. The
   /// confidence-band code calls it with 1-(1-level/100)/2, e.g. 0.975 for a level of 95, which
   /// falls in the central band and yields about 1.96.
   /// </summary>
   public static double Normsinv(double probability)
   {
     double result=0;

    // Lower tail: the rational function is taken in xx = sqrt(-2 ln p); Math.Log with base
    // Math.Exp(1) is the natural log.
    if (probability <=0.02425)
    {
        double xx=Math.Sqrt(-2*Math.Log(probability, Math.Exp(1))); 
        result=(((((-7.784894002430293E-03*xx + -3.223964580411365E-01)*xx + -2.400758277161838E+00)*xx + -2.549732539343734E+00)*xx + 4.374664141464968E+00)*xx + 2.938163982698783E+00);
        result=result / ((((7.784695709041462E-03*xx + 3.224671290700398E-01)*xx + 2.445134137142996E+00)*xx + 3.754408661907416E+00)*xx + 1.0);
    }
    else
    {
        // Central band: numerator times xx over a denominator in xx², so the result is odd in xx =
        // p - 0.5. Thus p=0.5 returns exactly 0, and p and 1-p give values of opposite sign.
        if ((0.02425<probability)&&(probability<0.97575))
       {
        double xx = probability-0.5;
        double sqr = xx * xx;
        result=(((((-3.969683028665376E+01*sqr + 2.209460984245205E+02)*sqr + -2.759285104469687E+02)*sqr + 1.383577518672690E+02)*sqr + -3.066479806614716E+01)*sqr + 2.506628277459239E+00)*xx;
        result=result/((((((-5.447609879822406E+01)*sqr + 1.615858368580409E+02)*sqr + -1.556989798598866E+02)*sqr + 6.680131188771972E+01)*sqr + -1.328068155288572E+01)*sqr + 1.0);
       }
       else
        {
        // Upper tail mirrors the lower one: the same coefficients are applied to sqrt(-2 ln(1-p))
        // and the numerator is negated.
        if ((0.97575 < probability)&&(probability<1))
        {
            double xx = Math.Sqrt(-2*Math.Log(1-probability, Math.Exp(1)));
            result=-(((((-7.784894002430293E-03*xx + -3.223964580411365E-01)*xx + -2.400758277161838E+00)*xx + -2.549732539343734E+00)*xx + 4.374664141464968E+00)*xx + 2.938163982698783E+00);
            result=result / ((((7.784695709041462E-03*xx + 3.224671290700398E-01)*xx + 2.445134137142996E+00)*xx + 3.754408661907416E+00)*xx +1.0);
        }
 
        }
    }
    return result;
    }
    
    /// <summary>
    /// Standard normal density φ(z). AhatVsa divides it by NormalCDF or by 1 - NormalCDF to form
    /// its per-point ratios, and the probit fit uses it directly.
    /// </summary>
    public static double NormPDF(double z)
    {
      return 1.0/(Math.Sqrt(2*Math.PI)) * Math.Exp(-Math.Pow(z,2)/(2));  
    }
    
    /// <summary>
    /// Delegates to MathNet's Normal.InvCDF; the probability x is passed there last, after the mean
    /// and standard deviation.
    /// </summary>
    public static double NormCDFinverse(double x, double mu, double sigma)
    {
        return MathNet.Numerics.Distributions.Normal.InvCDF(mu, sigma, x);
    }
    
    /// <summary>
    ///  Input is the mean and standard deviation of logarithmic values.
    /// </summary>
    public static double LognormalPDF(double x, double mu, double sigma)
    {
      // Normal density of ln x divided by x; x must be positive for the log and the leading
      // division to be meaningful.
      return 1.0/(x * Math.Sqrt(2*Math.PI)*sigma) * Math.Exp(-Math.Pow(Math.Log(x)-mu,2) / (2 * Math.Pow(sigma, 2)));  
    }
    
    
    /// <summary>
    /// Weibull density with shape b and scale a; b=1 reduces it to the exponential density
    /// exp(-x/a)/a.
    /// </summary>
    public static double WeibullPDF(double x, double b, double a)  //a=theta
    {
     return (b / a) * Math.Pow((x / a), (b - 1)) * Math.Exp(-Math.Pow((x / a), b));
    }
    
    /// <summary>
    /// Inverts WeibullCDF: a*exp(ln(ln(1/(1-p)))/b) equals a*(-ln(1-p))^(1/b). With b=2, a=1 and p
    /// = 1-e^-1 ≈ 0.632 the inner logs give 1 and then 0, so the result is 1; p must lie strictly
    /// between 0 and 1.
    /// </summary>
    public static double WeibullCDFInverse(double p, double b, double a)
    {
     return a * Math.Exp((1 / b) * (Math.Log(Math.Log(1 / (1 - p)))));
    }
    
    /// <summary>
    /// Weibull CDF with the scale named teta; WeibullCDF(1, 2, 1) = 1 - e^-1 ≈ 0.632, which matches
    /// the inverse example above.
    /// </summary>
    public static double WeibullCDF(double x, double b, double teta) 
    {
     return 1 - Math.Exp(-Math.Pow(x / teta, b));
    }
    
    /// <summary>
    /// Approximates erf(|x|) as 1 minus t times a degree-four polynomial in t = 1/(1 +
    /// 0.3275911|x|), multiplied by exp(-x²). Because of the Abs the result is never negative and
    /// x=0 gives about 0, so callers that need erf of a negative argument restore the sign
    /// themselves, as NormalCDF and ComplementaryErrorfunction do.
    /// </summary>
    public static double Errorfunct(double x) 
    {   
    x = Math.Abs(x); 
    double t = 1.0 / (1.0 + 0.3275911 * x);
    double result = 1 - ((((((1.061405429 * t + -1.453152027) * t )+1.421413741)* t  + -.284496736) * t) + 0.254829592) * t * Math.Exp(-1 * x * x);
    return result;                                            
    }  

    /// <summary>
    /// Evaluates a fixed odd power series in x, with terms up to x^11, scaled by √π/2; the
    /// coefficients c1 to c5 are computed from powers of π on each call.
    /// </summary>
    public static double InverseErrorfunction(double x)
    {
    double one = 1;
    double pi = Math.PI;
    double c1 = pi / 12;
    double c2 = 7 * Math.Pow(pi, 2) / 480;
    double c3 = 127 * Math.Pow(pi, 3) / 40320;
    double c4 = 4369 * Math.Pow(pi, 4) / 5806080;
    double c5 = 34807 * Math.Pow(pi, 5) / 182476800;

    double result = (0.5 * (Math.Sqrt(pi))) * (one * x + c1 * Math.Pow(x, 3) + c2 * Math.Pow(x, 5) + c3 * Math.Pow(x, 7) + c4 * Math.Pow(x, 9) + c5 * Math.Pow(x, 11));
    return result;
    }

    /// <summary>
    /// Math.Sign puts back the sign that Errorfunct drops, so x=-1 gives 1 + erf(1) and x=0 gives
    /// exactly 1.
    /// </summary>
    public static double ComplementaryErrorfunction(double x) 
    {
     return 1 - Math.Sign(x) * Errorfunct(x);
    }

    /// <summary>
    /// Relies on inverse erfc(x) = inverse erf(1 - x), so it evaluates InverseErrorfunction's
    /// series at 1 - x.
    /// </summary>
    public static double InverseComplementaryErrorFunction(double x)
    {
     return InverseErrorfunction(1 - x);
    }
    
    /// <summary>
    /// Multiplies 2*3*...*number in int; a number of 0, 1 or below returns 1. Factorials above 12
    /// exceed int, and in an unchecked context the product wraps around instead of throwing.
    /// </summary>
    public static int factorial(int number)
    {
        int result=1;
        for (int i=2;i<number+1;i++)
        {
        result=result *i;    
        }
        return result;
    }
    
    /// <summary>
    /// n!/(n-r)! through two factorial calls, e.g. n=5, r=2 gives 120/6 = 20; the integer division
    /// is exact because (n-r)! divides n!, but both calls share factorial's int limit.
    /// </summary>
    public static int permutaions_nPr(int n, int r)
    {
        return factorial(n) / factorial(n - r);
    }

    /// <summary>
    /// nPr divided by r!, e.g. 5C2 = 20/2 = 10.
    /// </summary>
    public static int combinations_nCr(int n, int r)
    {
        return permutaions_nPr(n,r) / factorial(r);
    }

    /// <summary>
    /// Gamma function on three ranges: a small-argument formula below 0.001; below 12, a rational
    /// approximation on [1,2) moved to x by the recurrence Γ(x+1) = xΓ(x); above that,
    /// exp(LogGamma). LogGamma calls back into this method only for x &lt; 12, and that branch
    /// never reaches LogGamma, so the two cannot recurse without end.
    /// </summary>
    public static double GammaFunction(double x)
    {
        if (x < 0.001)
            return 1.0 / (x * (1.0 + 0.5772156649015329 * x));

        // Moves z into [1,2): below 1 it adds one (parity true); otherwise it removes n =
        // floor(z)-1 whole steps, e.g. x=3.5 gives n=2 and z=1.5.
        if (x < 12.0)
        {
            double z = x;
            int n = 0;
            bool parity = z < 1.0;
            if (parity)
                ++z;
            else
            {
                n = (int)Math.Floor(z) - 1;
                z -= n;
            }

            // Coefficients of the rational approximation of Γ on [1,2): p feeds the numerator and
            // q the denominator.
            double[] p = { -1.71618513886549492533811E+0, 2.47656508055759199108314E+1, -3.79804256470945635097577E+2, 
                           6.29331155312818442661052E+2, 8.66966202790413211295064E+2, -3.14512729688483675254357E+4, 
                           -3.61444134186911729807069E+4, 6.64561438202405440627855E+4 };
            double[] q = { -3.08402300119738975254353E+1, 3.15350626979604161529144E+2, -1.01515636749021914166146E+3, 
                           -3.10777167157231109440444E+3, 2.25381184209801510330112E+4, 4.75584627752788110767815E+3, 
                           -1.34659959864969306392456E+5, -1.15132259675553483497211E+5 };

            double num = 0.0;
            double den = 1.0;
            int i;
            
            double z2 = z - 1;
            // Horner-style accumulation: after eight passes num and den are the two polynomials in
            // z2 = z-1, and num/den + 1 approximates Γ(z).
            for (i = 0; i < 8; i++)
            {
                num = (num + p[i]) * z2;
                den = den * z2 + q[i];
            }
            
            double result = num / den + 1.0;
            
            // Undoes the shift: with parity it divides by the original x (z-1); otherwise it
            // multiplies by z, z+1, ... n times, so for x=3.5, Γ(1.5) is multiplied by 1.5 and
            // then 2.5 to give Γ(3.5).
            if (parity)
                result /= (z - 1.0);
            else
              for (i = 0; i < n; i++)
                  result *= z++;
            
            return result;
            }

        // Γ(x) exceeds the double range beyond about 171.624, so infinity is returned directly
        // instead of going through Math.Exp.
        if (x > 171.624)
            return Double.PositiveInfinity;

        return Math.Exp(LogGamma(x));
    }
    
    /// <summary>
    /// Six-term series for log-gamma, separate from LogGamma, used by BetaFunction and
    /// RegularizedBeta. After negation tmp contributes (x+0.5)ln(x+5.5) - (x+5.5), and the
    /// accumulator named sqrt2pi collects 1.000000000190015 plus table[j]/(x+j+1) for j = 0 to 5.
    /// xInput must be positive.
    /// </summary>
    public static double LnGamma(double xInput)
    {
    double temp, ser;
    double[] table = { 76.18009172947146, -86.50532032941678, 24.01409824083091,
                       -1.231739572450155, 0.1208650973866179e-2, -0.5395239384953e-5 };
    temp = ser = xInput;
    double tmp = xInput + 5.5;
    tmp -= (xInput + 0.5) * Math.Log(tmp);
    double sqrt2pi = 1.000000000190015;

    for (int j = 0; j <= 5; j++)
        sqrt2pi += table[j] / ++temp;

    return -tmp + Math.Log(2.5066282746310007 * sqrt2pi / xInput);
    } 

    /// <summary>
    /// Inverts a 3x3 matrix as cofactors over the determinant. Most terms read a[0,1], a[0,2] and
    /// a[1,2] in place of their mirrored entries, so the input is taken as symmetric, as the Fisher
    /// matrix built in AhatVsa is. A zero determinant does not throw: the entries become infinite
    /// or NaN.
    /// </summary>
    public static double[,] InverseFisherthree(double[,] a)
    {
    //matrix result
    double detA= a[0,0]*(a[2,2]*a[1,1] - Math.Pow(a[1,2],2))-a[0,1]*(a[2,2] * a[0,1] - a[1,2] * a[0,2])+a[0,2]*(a[1,2]*a[0,1] - a[1,1]*a[0,2]);
    double[,]result= new double[3,3];
    result[0,0] =(1/detA)* (a[2,2]*a[1,1] - Math.Pow(a[1,2],2));
    result[0,1] =(-1/detA)* (a[2,2]*a[0,1] - a[1,2]*a[0,2]);
    result[0,2] =(1/detA)* (a[1,2]*a[0,1] - a[1,1]*a[0,2]);
    result[1,0] =(-1/detA)* (a[2,2]*a[0,1] - a[0,2]*a[1,2]);
    result[1,1] =(1/detA)* (a[2,2]*a[0,0] - Math.Pow(a[0,2],2));
    result[1,2] =(-1/detA)* (a[1,2]*a[0,0] - a[0,1]*a[0,2]);
    result[2,0] =(1/detA)* (a[1,2]*a[1,0] - a[0,2]*a[1,1]);
    result[2,1] =(-1/detA)* (a[1,2]*a[0,0] - a[0,2]*a[0,1]);
    result[2,2] =(1/detA)* (a[1,1]*a[0,0] - Math.Pow(a[0,1],2));  
     
    return result;
    }
    
    /// <summary>
    /// Closed-form 2x2 inverse that treats the input as symmetric: a[1,0] is never read and the
    /// off-diagonal result is copied. For [[2,1],[1,2]] the determinant is 3 and the result is
    /// [[2/3,-1/3],[-1/3,2/3]].
    /// </summary>
    public static double[,] InverseFishertwo(double[,] a)
    {
    double[,] result= new double[2,2];
    double detA = a[0,0]*a[1,1]-Math.Pow(a[0,1],2); 
    result[0,0]=(1/detA)*a[1,1];
    result[0,1]=(-1/detA)*a[0,1];
    result[1,0]=result[0,1];
    result[1,1]=(1/detA)*a[0,0]; 
 
    return result;
    }
    
   /// <summary>
   /// Regularized incomplete beta I_x(a,b). bt is the common factor x^a(1-x)^b/B(a,b), formed in
   /// logs through LnGamma. At x=0 or x=1 it is set to 0 so no log of 0 is taken, which gives 0 at
   /// x=0 and 1 at x=1.
   /// </summary>
   public static double RegularizedBeta(double a, double b, double x)
    {  
    double bt;
    if (x == 0 | x == 1)
        bt = 0;
    else
    {
    bt = Math.Exp(LnGamma(a + b) - LnGamma(a) - LnGamma(b) + a * Math.Log(x, Math.Exp(1)) + b * Math.Log(1 - x, Math.Exp(1)));
    }
    
    // The continued fraction converges quickly only below (a+1)/(a+b+2), so above that point the
    // symmetry I_x(a,b) = 1 - I_{1-x}(b,a) is used; for a=2, b=3 the switch is at 3/7 ≈ 0.43.
    if (x < ((a + 1) / (a + b + 2)))
        return bt * BetaContinuedFraction(a, b, x) / a;
    else
        return 1 - (bt * BetaContinuedFraction(b, a, 1 - x) / b);

    }

    public static double IncompleteBeta(double a, double b, double x)
    {
    return 1;
    }   

 
    /// <summary>
    /// Evaluates the incomplete-beta continued fraction by the modified Lentz method: c and d carry
    /// the running ratios, h the product, and each pass applies one even and one odd term.
    /// </summary>
    public static double BetaContinuedFraction(double a, double b, double x)
    {
    int m;
    double aa, d, c, del, h, qab, qam, qap;
    // FPMIN replaces any denominator that comes near zero so the divisions stay finite. EPS is the
    // closeness to 1 at which a pass's factor counts as settled, and ITMAX caps the loop at 499
    // passes.
    double FPMIN = 1.0E-30;
    int ITMAX = 500;
    double EPS = 3.0E-7;
    int m2;
    
    m = 0;
    m2 = 0;
    

            qab = a + b;
            qap = a + 1.0;
            qam = a - 1.0;
            c = 1.0;
            d = 1.0 - qab * x / qap;
                
            if (Math.Abs(d) < FPMIN)
            {
             d = FPMIN;
            }
            d = 1.0 / d;
            h = d;
                
            for (int j = 1; j < ITMAX; j++)
            {
                m = j;
                m2 = 2 * j;

                // Even term m(b-m)x / ((a-1+2m)(a+2m)) with m = j.
                aa = j * (b - j) * x / ((qam + m2) * (a + m2));
                d = 1.0 + aa * d;
                if (Math.Abs(d) < FPMIN) d = FPMIN;
                c = 1.0 + aa / c;
                if (Math.Abs(c) < FPMIN) c = FPMIN;
                d = 1.0 / d;
                h = h * d * c;

                // Odd term -(a+m)(a+b+m)x / ((a+2m)(a+1+2m)); del is the factor this pair applies
                // to h, and the loop ends once del is within EPS of 1.
                aa = -(a + j) * (qab + j) * x / ((a + m2) * (qap + m2));
                d = 1.0 + aa * d;
                if (Math.Abs(d) < FPMIN) d = FPMIN;
                c = 1.0 + aa / c;
                if (Math.Abs(c) < FPMIN) c = FPMIN;
                d = 1.0 / d;
                del = d * c;
                h = h * del;
                if (Math.Abs(1.0 - del) < EPS)
                {
                    break;
                }

            }
                                   
            if (m > ITMAX) h = 0;
    return h;
    }

    
    /// <summary>
    /// B(z,w) = Γ(z)Γ(w)/Γ(z+w) computed through LnGamma, so large gamma values need not fit in a
    /// double; B(2,3) = 1·2/24 = 1/12.
    /// </summary>
    public static double BetaFunction(double z, double w)
    {
    return Math.Exp(LnGamma(z) + LnGamma(w) - LnGamma(z + w));
    }
    
    
    /// <summary>
    /// Least-squares slope from one pass of running sums. For x={1,2,3}, y={2,4,6}: n=3, ΣX=6,
    /// ΣY=12, ΣXY=28, ΣX²=14, giving (84-72)/(42-36) = 2. yValues needs at least as many items as
    /// xValues, and a constant x makes the denominator 0.
    /// </summary>
    public static double LregressionSlope(double[] xValues, double[] yValues)
    {
    int listSize = xValues.Length;

    double fSumX = 0;
    double fSumY = 0; 
    double fSumXY = 0;
    double fSumXX = 0;

    for (int i = 0; i < xValues.Length; i++)
    {
     fSumX = fSumX + xValues[i];
     fSumY = fSumY + yValues[i];
     fSumXY = fSumXY + xValues[i] * yValues[i];
     fSumXX = fSumXX + xValues[i] * xValues[i];
    }
    return(listSize*fSumXY-fSumX*fSumY)/(listSize*fSumXX-fSumX*fSumX);  //formular:b1=(n*∑XY-∑X*∑Y)/(n*∑X^2-(∑X)^2))
    }
    
    
    
    /// <summary>
    /// Intercept from ΣX, ΣY and the fitted slope; for the example in LregressionSlope it is (12 -
    /// 2·6)/3 = 0. The slope comes from a second pass over the data.
    /// </summary>
    public static double LregressionIntercept(double[] xValues, double[] yValues)
    {
    int listSize = xValues.Length;

    double fSumX = 0;
    double fSumY = 0; 

    for (int i = 0; i < xValues.Length; i++)
    {
     fSumX = fSumX + xValues[i];
     fSumY = fSumY + yValues[i];
    }
    
    double beta=LregressionSlope(xValues, yValues);
    return (fSumY - beta * fSumX)/listSize;  //formular: ß0=(∑Y - ß1 * ∑X)/n
    }
    
    
    /// <summary>
    /// Pearson correlation from one pass of five running sums; a constant x or y makes one factor
    /// of the denominator 0.
    /// </summary>
    public static double CorrelationCoefficent(double[] xValues, double[] yValues)
    {
    int listSize = xValues.Length;

    double fSumX = 0;
    double fSumY = 0; 
    double fSumXX = 0;
    double fSumYY = 0; 
    double fSumXY = 0;

    for (int i = 0; i < xValues.Length; i++)
    {
     fSumX = fSumX + xValues[i];
     fSumY = fSumY + yValues[i];
     fSumXX = fSumXX + xValues[i] * xValues[i];
     fSumYY = fSumYY + yValues[i] * yValues[i];
     fSumXY = fSumXY + xValues[i] * yValues[i];  
    }
   
    double numerator = listSize*fSumXY-fSumX*fSumY;
    double denominatorX =  Math.Sqrt(listSize*fSumXX-fSumX*fSumX);  
    double denominatorY = Math.Sqrt(listSize*fSumYY-fSumY*fSumY);
    
    return numerator / (denominatorX * denominatorY); //formula: r=(n*∑XY-∑X*∑Y)/sqrt(n*∑X^2-(∑X)^2)*sqrt(n*∑Y^2-(∑Y)^2)
    }
    
    
    /// <summary>
    /// Square of the correlation coefficient; for a least-squares line with intercept this matches
    /// R_Squered's 1 - SSE/SST up to rounding.
    /// </summary>
    public static double Rsquared(double[] xValues, double[] yValues)
    {
    return Math.Pow(CorrelationCoefficent(xValues, yValues), 2);  
    }
    
    
    /// <summary>
    /// Fits the line again on each call (the slope twice, since LregressionIntercept also computes
    /// it) and evaluates it at xEst.
    /// </summary>
    public static double LregEstimateY(double[] xValues, double[] yValues, double xEst) //get Y estimate for given X by linear regression
    {
    double result=0;
    double slope=LregressionSlope(xValues, yValues);
    double intercept=LregressionIntercept(xValues, yValues);     //y=b0+b1*x
    result=slope*xEst+intercept;
    return result;
    }
    
    /// <summary>
    /// Residual standard error with N-2 degrees of freedom; every residual goes through
    /// LregEstimateY, which refits the line, so the work grows with N². N must exceed 2.
    /// </summary>
    public static double StandardErrorEstsample(double[] xValues, double[] yValues)
    {
    double residual=0;
    double prod=0;
    int N=xValues.Length;
    for (int i = 0; i < xValues.Length; i++)
    {
    residual=Math.Pow((yValues[i] - LregEstimateY(xValues, yValues, xValues[i])),2);
    prod=prod+residual;
    }
    
    return Math.Sqrt(prod / (N-2));  //Formula: SQRT(Summe(Y[i]-Ypred[x])^2 / (N-2));
    }

    /// <summary>
    /// Standard error of the slope: the residual standard error divided by sqrt(Σ(xi - mean)²).
    /// Average is evaluated again on every pass of the loop.
    /// </summary>
    public static double slopestandarderror(double[] xvalues, double[] yvalues)
    {
    double sum=0;
    int N = xvalues.Length;
    for (int i=0; i<N; i++)
    {
    sum += Math.Pow(xvalues[i] - Average(xvalues), 2);
    }
    
    return StandardErrorEstsample(xvalues, yvalues) / Math.Sqrt(sum);
    //Formula: StandardErrorEst / SQRT(Summe(xi-Average(x))^2)
    }

    /// <summary>
    /// N is declared double here so 1 / N is floating-point division; with an int it would truncate
    /// to 0 for any N above 1. Under the root, mean(x)²/Sxx is added to 1/N.
    /// </summary>
    public static double interceptstandarderror(double[] xvalues, double[] yvalues)
    {
    double sum=0;
    double N = xvalues.Length;
    for (int i=0; i<N; i++)
    {
    sum += Math.Pow(xvalues[i] - Average(xvalues), 2);
    }
    return StandardErrorEstsample(xvalues, yvalues) * Math.Sqrt(1 / N + Math.Pow(Average(xvalues), 2) / sum);
    }

    /// <summary>
    /// Standard error for predicting one new y at x: the leading 1 adds the scatter of a single
    /// observation to the uncertainty of the fitted mean, which estimatemeanerror gives without it.
    /// </summary>
    public static double estimatestandarderror(double[] xvalues, double[] yvalues, double x)
    {
    double sum=0;
    double N = xvalues.Length;
    for (int i=0; i<N; i++)
    {
    sum += Math.Pow(xvalues[i] - Average(xvalues), 2);
    }
    double result = StandardErrorEstsample(xvalues, yvalues) * Math.Sqrt(1 + 1 / N + Math.Pow((x - Average(xvalues)), 2) / sum);

    return result;
    }

    /// <summary>
    /// Standard error of the fitted mean at x; it grows with the squared distance of x from
    /// mean(x), and at x = mean(x) it reduces to the residual error times sqrt(1/N).
    /// </summary>
    public static double estimatemeanerror(double[] xvalues, double[] yvalues, double x)
    {
    double sum=0;
    double N = xvalues.Length;
    for (int i=0; i<N; i++)
    {
    sum += Math.Pow(xvalues[i] - Average(xvalues), 2);
    }
    double result = StandardErrorEstsample(xvalues, yvalues) * Math.Sqrt(1 / N + Math.Pow((x - Average(xvalues)), 2) / sum);
    
    return result; 
    }

    /// <summary>
    /// Same residual sum as StandardErrorEstsample but divided by N, so it is smaller by a factor
    /// of sqrt((N-2)/N).
    /// </summary>
    public static double StandardErrorEstpop(double[] xValues, double[] yValues)
    {
    double residual = 0;
    double prod = 0;
    int N = xValues.Length;
    for (int i = 0; i < xValues.Length; i++)
    {
    residual=Math.Pow((yValues[i] - LregEstimateY(xValues, yValues, xValues[i])),2);
    prod=prod+residual;
    }
    return Math.Sqrt(prod / N);  //Formula: SQRT(Summe(Y[i]-Ypred[x])^2 / (N));
    }

    
    /// <summary>
    /// Log-gamma, used by GammaFunction for x of 12 and above. Below 12 it takes log|Γ(x)|
    /// directly. From 12 up it uses an asymptotic series: the eight table entries are evaluated in
    /// powers of 1/x², and the sum divided by x is added to (x-0.5)ln x - x + 0.9189385332046728.
    /// </summary>
    public static double LogGamma(double x)
    {
    if (x<12)  //normal calculation
    {
    return Math.Log(Math.Abs(GammaFunction(x)));
    }
    else  //Stirling Algorithm
    {
    double[] table = {8.33333333333333333e-02, -2.77777777777777778e-03,
            7.93650793650793651e-04, -5.95238095238095238e-04,
            8.41750841750841751e-04, -1.91752691752691753e-03,
            6.41025641025641026e-03, -2.95506535947712418e-02};
    double xpow=1.0/(x*x);
    double gamma_val = table[7];
    
   // Horner pass from table[7] down to table[0]: each step multiplies by 1/x² and adds the next
   // coefficient.
   for (int j = 6; j >= 0; j--)
        {
            gamma_val *= xpow;
            gamma_val += table[j];
        }
     
   double gamma_correction = gamma_val / x; //log(sqrt(2 * pi)) + gamma_correction

   return ((x - .5) * Math.Log(x)- x + 0.9189385332046728 + gamma_correction);
    } 
    }

    
    /// <summary>
    /// Returns tails times the Student t density at t with v degrees of freedom, written as
    /// (v/(v+t²))^((v+1)/2) / (B(v/2, 1/2)√v). TdistributionInv calls it with tails = 1.
    /// </summary>
    public static double Tdistribution(double t, double v, int tails) //parameter tails is either 1 or 2
    {
    double numerator=Math.Pow(v/(v+t*t), (1+v)/2); 
    double denominator = BetaFunction(v/2, 0.5)*Math.Sqrt(v);
   
    return tails * numerator / denominator;
    }

    /// <summary>
    /// Same density as Tdistribution with tails 1, written with gamma functions as
    /// Γ((v+1)/2)/(√(πv)Γ(v/2)) times (1+t²/v)^(-(v+1)/2); at t=0 and v=1 both give 1/π ≈ 0.318.
    /// </summary>
    public static double tdistribution(double t, double v)
    {
        double result;
        double gammaFunc=GammaFunction((v+1)/2) / (Math.Sqrt(Math.PI*v) * GammaFunction(v/2));
        double t2 = Math.Pow(1+ Math.Pow(t, 2)/v, (-(v+1)/2));
        
         result=gammaFunc * t2;
       return result;
    }
    
    
    /// <summary>
    /// Finds, one decimal digit at a time, the positive abscissa at which the one-tailed
    /// Tdistribution value drops below the target t. The step starts at 1 and is divided by 10
    /// after each of the 21 passes, and each pass scans up to 100 steps from BT.
    /// </summary>
    public static double TdistributionInv(double t, int dof)  
    {
    //DoF: degrees of freedom
    double result;
    double step=1;
    double inc=0;
    double BT=0;
    int decimals=21;

    for (int i = 0; i < decimals; i++)
    {
      // A drop below t at ii=0 leaves BT unchanged; a drop later backs off one step to the last
      // point still at or above t; with no drop in 100 steps BT keeps its value for that digit. If
      // the crossing is at 1.5, the first pass stops at 2 and sets BT=1, and the second stops at
      // 1.6 and sets BT=1.5.
      for (int ii = 0; ii < 101; ii++)
        {
         result=Tdistribution(BT+inc, dof, 1);
         if (ii>0)
          {
            if (result<t)
            {
             BT=BT+inc-step;//-step, because first result loops still greater than t
             break;
            }
          }
          else
          {
            if (result<t)
            {
             break;
            }
          }
        inc=inc+step;
        }
     inc=0;
     step=step/10;
   } 
    return BT;
    }
    
    /// <summary>
    /// Fits log amplitude as mu + theta·log depth with normal scatter sigma. Points below
    /// y_threshold count as left-censored, points at or above y_saturation as right-censored, and
    /// the rest as exact. After the iterative fit it builds the 3x3 information matrix and derives
    /// a standardized POD curve and a shifted curve. It returns a 1001x4 table in which only rows 0
    /// to 100 are written: column 0 holds the grid value, 1 the POD, 2 the shifted curve, and row 1
    /// of column 3 the largest likelihood recorded.
    /// </summary>
    public static double[,] AhatVsa(double[] Depths, double[] Amplitudes, double y_threshold, double y_saturation, double gamma_conf_level)
    {
    int datSize = Amplitudes.Length;
    double[] logDepth = new double[datSize];
    double[] logAmp = new double[datSize];
 
    double lambda, value;
    int i, m;
    double epsilon;    //small value, limit for the iteration
    double phi, check;
    double[] dev, dp, dist;    //iteration vectors of mu, theta and sigma
    List<double> L = new List<double>();
    double sums, theta, sigma, dmu, dteta, dsigma;
    double[] Z, Phi, pdf;
    double d_mu, d_teta, d_sigma, d_mu2, d_teta2, d_sigma2;
    double I_d_mu, I_d_teta, I_d_sigma, I_d_mu2, I_d_teta2, I_d_sigma2;
    double[,] F_theta;
    double[,] F_inv;
    double r, mu, a_mean_var, a_cov, ahat_mean_var;
    double[] num_test, test_param, testfnc, Se_a_mean;
    double[,] array;
    double tau;
    double delta;
    double S06;
    double temp2;
    

    // Depths and amplitudes must be positive: both are taken to natural logs, and the fit works
    // only on those logs.
    for (i = 0; i < datSize; i++)
    {
        logDepth[i] = Math.Log(Depths[i], Math.Exp(1));
        logAmp[i] = Math.Log(Amplitudes[i], Math.Exp(1));
    }
    
    // Initial guess using linear regression
    theta = LregressionSlope(logDepth, logAmp);  //beta1
    mu = LregressionIntercept(logDepth, logAmp); //beta0
    // sigma starts from the spread of the log amplitudes around their own mean, not from the
    // regression residuals.
    sigma = StdDevSample(logAmp);
    check = 0;
    i = 0; 
    
    // Caps the iteration at 1000 steps; dev, dp and dist hold m+2 slots because step i writes
    // index i+1 and i reaches m.
    m = 1000;

    // 10e-7 equals 1.0e-6; the loop stops once no parameter moves by that much between passes.
    epsilon = 10e-7;
     
    // Per-pass histories of mu, theta and sigma: slot 0 holds the regression start, and only
    // consecutive entries are compared.
    dev = new double[m + 2];
    dev[i] = mu;
    dp = new double[m + 2];
    dp[i] = theta;
    dist = new double[m + 2];
    dist[i] = sigma;
   
    // Likelihood of the starting parameters, as a product over points of Φ(Phi) for low-censored
    // points, φ(Phi)/sigma for exact ones and 1-Φ(Phi) for high-censored ones.
    sums = 1;  
    
    Phi= new double[datSize];
    
    for (int k = 0; k < datSize; k++)  //every observation
    {
     Phi[k] = (logAmp[k] - (mu + theta * logDepth[k])) / sigma;
     
        if (Amplitudes[k] < y_threshold)
        {
          sums *= ESstatsmath.NormalCDF(Phi[k]);
        }
        else if (Amplitudes[k] >= y_threshold && Amplitudes[k] < y_saturation)
        {
          sums = sums * (1 / sigma) * ESstatsmath.NormPDF(Phi[k]);  
        }
        else 
        {
         sums *= (1 - ESstatsmath.NormalCDF(Phi[k]));
        }
    
    }
  
    // L gathers one likelihood product per pass; only its maximum is returned, in array[1,3].
    L.Add(sums);   
    
    Z= new double[datSize];
    Phi= new double[datSize];
    pdf= new double[datSize];
    
// Each pass computes, for every point, first- and second-derivative terms of the log-likelihood in
// mu, theta and sigma from the current Phi, using Z = φ/Φ for low-censored points and pdf =
// φ/(1-Φ) for high-censored ones. The terms are summed, and each parameter then moves by sigma
// times the ratio of its own two sums; no cross-derivatives enter the step.
while (check < 1 && i < m)
    {
        i++;
        d_mu = 0;
        d_mu2 = 0;
        I_d_mu = 0;
        I_d_mu2 = 0;
        d_teta = 0;
        d_teta2 = 0;
        I_d_teta = 0;
        I_d_teta2 = 0;
        d_sigma = 0;
        d_sigma2 = 0;
        I_d_sigma = 0;
        I_d_sigma2 = 0;
        // Reset on each pass so that sums holds the likelihood of the parameters this pass starts
        // from.
        sums = 1d;    
        
    
      for (int k = 0; k < datSize; k++)
       {
        Phi[k] = (logAmp[k] - (mu + theta * logDepth[k])) / sigma;  //Phi = (logAmp - (beta0 + beta1 * logDepth)/sigma
        // Both ratios are formed for every point; the branches below read Z only for low-censored
        // points and pdf only for high-censored ones.
        Z[k] = NormPDF(Phi[k]) / NormalCDF(Phi[k]);  
        pdf[k] = NormPDF(Phi[k]) / (1 - NormalCDF(Phi[k]));
        
        // Three branches that match the likelihood cases; in the exact branch d_sigma = Phi² - 1
        // is zero when a residual is exactly one sigma.
        if (Amplitudes[k] < y_threshold)
           {
             d_mu = Z[k];
             d_teta = logDepth[k] * Z[k];
             d_sigma = -Phi[k] * Z[k];
             I_d_mu = Z[k] * (Phi[k] + Z[k]);
             I_d_teta = Math.Pow(logDepth[k], 2) * I_d_mu;
             I_d_sigma = Phi[k] * Z[k] * (-2 + Phi[k] * (Phi[k] + Z[k]));
             sums *= NormalCDF(Phi[k]);
           }
        else if (Amplitudes[k] >= y_threshold && Amplitudes[k] < y_saturation)
           {
             d_mu = -Phi[k];
             d_teta = -logDepth[k] * Phi[k];
             d_sigma = Math.Pow(Phi[k], 2) - 1;
             I_d_mu = 1d;
             I_d_teta = Math.Pow(logDepth[k], 2);
             I_d_sigma = 3 * Math.Pow(Phi[k], 2) - 1;
             sums = sums * (1 / sigma) * NormPDF(Phi[k]);  
           }
        else 
           {
             d_mu = -pdf[k];
             d_teta = -logDepth[k] * pdf[k];
             d_sigma = Phi[k] * pdf[k];
             I_d_mu = -pdf[k] * (Phi[k] - pdf[k]);
             I_d_teta = Math.Pow(logDepth[k], 2) * I_d_mu;
             I_d_sigma = -Phi[k] * pdf[k] * (-2 + Phi[k] * (Phi[k] - pdf[k]));
             sums *= (1 - NormalCDF(Phi[k]));
           }
       
       d_mu2 = d_mu2 + d_mu;  // L prime by mu
       I_d_mu2 = I_d_mu2 + I_d_mu;  //second derivative of L by mu
       d_teta2 = d_teta2 + d_teta;  // L prime by theta
       I_d_teta2 = I_d_teta2 + I_d_teta; //second derivative of L by theta
       d_sigma2 = d_sigma2 + d_sigma;  // L prime by sigma
       I_d_sigma2 = I_d_sigma2 + I_d_sigma;  //second derivative of L by sigma
       
       }  //for
    
    // mu and theta step with the sigma from the start of the pass, and sigma is updated last;
    // updating sigma earlier would change the mu and theta steps.
    mu = mu - sigma * (d_mu2/I_d_mu2); 
    dev[i + 1] = mu;
    dmu = dev[i + 1] - dev[i];

    theta = theta - sigma*(d_teta2/I_d_teta2);
    dp[i + 1] = theta;
    dteta = dp[i + 1] - dp[i];

    // sigma moves by +sigma·d/I, the opposite sign convention to the mu and theta steps above.
    sigma = sigma - (-sigma*(d_sigma2/I_d_sigma2));
    dist[i + 1] = sigma;
    dsigma = dist[i + 1] - dist[i];
    
    L.Add(sums);

    // Convergence is judged on the largest absolute change among the three parameters.
    phi = Math.Max(Math.Abs(dmu), Math.Abs(dteta));
    phi = Math.Max(phi, Math.Abs(dsigma));


     if (phi < epsilon)
    {
        check = 1;
    }

    if (i > m)
    {
        check = 1;
    }
    }  //while


    // Assuming consistency of th1 and th2 it follows that the MLE of a05 and a71 is a = exp((log(y_threshold) - mu)/beta)
    double a_hat = (Math.Log(y_threshold, Math.Exp(1)) - mu) / theta;
    // a_hat is where the fitted line reaches ln(y_threshold), and sbeta = sigma/theta gives the
    // residual scatter on the log-depth axis. For example, mu=1, theta=2, sigma=0.5 and
    // y_threshold = e³ give a_hat=1 and sbeta=0.25.
    double sbeta = sigma / theta;

    //begin of Fisher matrix -------------------------
    double S_mu = 0;                                     
    double S_tetamu = 0;
    double S_sigmamu = 0;
    double S_tetatetamu2 = 0;
    double S_tetatetatetamu2 = 0;
    double S_sigmamu2 = 0;
    double I11 = 0;
    double I12 = 0;
    double I13 = 0;
    double I22 = 0;
    double I23 = 0;
    double I33 = 0;


    // Recomputes Phi, Z and pdf at the converged parameters and sums per-point information terms
    // into the six distinct entries I11 to I33 of a symmetric 3x3 matrix, ordered mu, theta,
    // sigma.
    for (int k = 0; k < datSize; k++)
    {
    Phi[k] = (logAmp[k] - (mu + theta * logDepth[k])) / sigma;
    Z[k] = NormPDF(Phi[k]) / NormalCDF(Phi[k]);  //ratio of phi and cdf
    pdf[k] = NormPDF(Phi[k]) / (1-NormalCDF(Phi[k]));  

       if (Amplitudes[k] < y_threshold)
              {
                S_mu = Z[k] * (Phi[k] + Z[k]);
                I11 += S_mu;
                S_tetamu = logDepth[k] * S_mu;
                I12 += S_tetamu;
                S_sigmamu = Z[k] * (Phi[k] * (Phi[k] + Z[k]) - 1);
                I13 += S_sigmamu;
                S_tetatetamu2 = Math.Pow(logDepth[k], 2) * S_mu;
                I22 += S_tetatetamu2;
                S_tetatetatetamu2 = logDepth[k] * S_sigmamu;
                I23 += S_tetatetatetamu2;
                S_sigmamu2 = Phi[k] * Z[k] * (-2 + Phi[k] * (Phi[k] + Z[k]));
                I33 += S_sigmamu2;
              }
        else if (Amplitudes[k] >= y_threshold && Amplitudes[k] < y_saturation)
              {
                S_mu = 1;
                I11 += S_mu;
                S_tetamu = logDepth[k];
                I12 += S_tetamu;
                S_sigmamu = 2 * Phi[k];
                I13 += S_sigmamu;
                S_tetatetamu2 = Math.Pow(logDepth[k], 2);
                I22 += S_tetatetamu2;
                S_tetatetatetamu2 = 2 * logDepth[k] * Phi[k];
                I23 += S_tetatetatetamu2;
                S_sigmamu2 = 3 * Math.Pow(Phi[k], 2) - 1;
                I33 += S_sigmamu2;
              }
        else
              {
                S_mu = -pdf[k] * (Phi[k] - pdf[k]);
                I11 += S_mu;
                S_tetamu = logDepth[k] * S_mu;
                I12 += S_tetamu;
                S_sigmamu = -pdf[k] * (Phi[k] * (Phi[k] - pdf[k]) - 1);
                I13 += S_sigmamu;
                S_tetatetamu2 = Math.Pow(logDepth[k], 2) * S_mu;
                I22 += S_tetatetamu2;
                S_tetatetatetamu2 = -logDepth[k] * pdf[k] * (Phi[k] * (Phi[k] - pdf[k]) - 1);
                I23 += S_tetatetatetamu2;
                S_sigmamu2 = -Phi[k] * pdf[k] * (-2 + Phi[k] * (Phi[k] - pdf[k]));
                I33 += S_sigmamu2;
              }
    }
  
      // Every entry is scaled by 1/sigma², and the lower triangle is copied from the upper, which
      // InverseFisherthree depends on.
      F_theta =new double [3,3];
      F_theta[0,0]=(1 / Math.Pow(sigma, 2)) * I11;    //I11 
      F_theta[0,1]=(1 / Math.Pow(sigma, 2)) * I12;  //I12
      F_theta[0,2]=(1 / Math.Pow(sigma, 2)) * I13; //I13
      F_theta[1,0]=F_theta[0,1];  //I21
      F_theta[1,1]=(1 / Math.Pow(sigma, 2)) * I22;   //I22 
      F_theta[1,2]=(1 / Math.Pow(sigma, 2)) * I23; //I23
      F_theta[2,0]= F_theta[0,2];  //I31
      F_theta[2,1]= F_theta[1,2];  //I32
      F_theta[2,2]=(1 / Math.Pow(sigma, 2)) * I33;  //I33
     
      F_inv= new double[3,3];   //inverse Fisher matrix
      F_inv = InverseFisherthree(F_theta);

      // Combines the inverse with a_hat and sbeta into a symmetric 2x2 matrix, each entry divided
      // by theta², and then inverts it.
      array= new double[2,2];
      array[0,0] = (1 / Math.Pow(theta, 2)) * (F_inv[0,0] + 2 * a_hat * F_inv[0,1] + Math.Pow(a_hat, 2) * F_inv[1,1]);
      array[0,1] = (1 / Math.Pow(theta, 2)) * (sbeta * F_inv[0,1] - F_inv[2,0] - a_hat * F_inv[1,2] + a_hat * sbeta * F_inv[1,1]);
      array[1,0] = array[0,1];  //I21
      array[1,1] = (1 / Math.Pow(theta, 2)) * (F_inv[2,2] - 2 * sbeta * F_inv[2,1] + Math.Pow(sbeta, 2) * F_inv[1,1]);

      F_inv = InverseFishertwo(array);
      
      //Fisher matrix END ------------

      a_mean_var= (Math.Pow(sbeta,2)/datSize)*F_inv[0,0];
      // a_mean_var, a_cov and ahat_mean_var scale that inverse by sbeta²/n, with the off-diagonal
      // negated; they hold the places that k0, k1 and k2 hold in ChengIles.
      a_cov = -(Math.Pow(sbeta,2)/datSize)*F_inv[0,1];
      ahat_mean_var= (Math.Pow(sbeta,2)/datSize)*F_inv[1,1];
    
    // Turns a percent level into an upper quantile: 95 gives 1 - 0.05/2 = 0.975, and Normsinv then
    // gives about 1.96.
    r = 1 - ((1 - (gamma_conf_level / 100)) / 2);
    r = Normsinv(r);    //z.alpha/2
   
    num_test = new double[1001];
    test_param = new double[1001];
    Se_a_mean = new double[1001];
    testfnc = new double[1001];
    
    array=new double[1001,4];

    // tau and S06 (k0·k2 - k1² in ChengIles terms) are the two constants of the band formula; S06
    // must be nonzero.
    tau=r / (datSize * a_mean_var);
    S06 = a_mean_var*ahat_mean_var - Math.Pow(a_cov,2);
    delta = 0.01;

   // Grid of 101 values 0, 0.01, ..., 1.00. Each value is log-transformed and standardized as (ln
   // value - a_hat)/sbeta, and column 1 is Φ of the result. Row 0 has value 0, whose natural log
   // is -infinity.
   for (i=0; i<=100; i++)
   {
    value=i*delta;
    array[i,0] = value;
    lambda = Math.Log(value, Math.Exp(1));
    test_param[i]=(lambda-a_hat)/(sbeta);    //standardize
    num_test[i]=NormalCDF(test_param[i]);
    array[i,1] = num_test[i];
   
   temp2=Math.Pow((a_mean_var*test_param[i]+a_cov),2);  //bracket formula 8 Cheng
   // Se_a_mean is the band half-width in standardized units. Column 2 evaluates Φ at the
   // standardized value minus that width, so wherever the width is a real number it lies at or
   // below column 1.
   Se_a_mean[i]=Math.Sqrt(tau*(1+temp2/S06));
   testfnc[i]=NormalCDF(test_param[i]-Se_a_mean[i]);
   
   array[i,2] = testfnc[i];
   
  }
 
    // Only this cell of column 3 is written; every other cell in that column, and every row past
    // 100, stays 0.
    array[1,3] = L.Max();
    
    return array;
}

 

 /// <summary>
 /// Fits a hit/miss POD curve with a logistic link. Amplitudes above y_threshold count as hits (1)
 /// and the rest as misses (0), and P(hit) = 1/(1+exp(-(beta0 + beta1·depth))). A straight-line fit
 /// of y on depth gives the starting beta0 and beta1, an iterative fit refines them, and the
 /// information matrix then yields the band constants k0, k1, k2. Returns 101 rows of grid value,
 /// fitted probability and shifted curve.
 /// </summary>
 public static double[,] HitMissLogit(double[] Depths, double[] Amplitudes, double y_threshold, double gamma_conf_level)
 {
  int datSize = Depths.Length;
  double[] y = new double[datSize];
  
  double beta1, beta0, dev, dp;
  int i, m;
  
  double phi, check;
  double L0, L1, L2, mu, lambda, theta;
  
  double[] devector, dpvector, L, pi;
  double I_d_mu, I_d_mu2, I_d_mu3, I_d_theta, I_d_thetatheta;
  double[,] F_theta, F_inv, Ahat, Ahat_inv, result;
  double k0, k1, k2, r, tau, delta, value, logValue;
  double[] Pzb, Z_beta, Z_logbeta, Se_a_mean, testfnc;
  
  // The two ifs cover every case, so each y is 0 or 1; an amplitude equal to the threshold is a
  // miss.
  for (i = 0; i < datSize; i++)
   {  
    if (Amplitudes[i]>y_threshold)
     {
      y[i] = 1;
     }
    if (Amplitudes[i]<=y_threshold)
     {
      y[i] = 0;
     }
   }
  
  // Least-squares coefficients of the 0/1 outcomes serve only as starting values for the
  // iteration.
  beta1 = LregressionSlope(Depths, y);  //beta1
  beta0 = LregressionIntercept(Depths, y); //beta0        
  
  phi = 1;
  check = 0;
  
  i = 0;
  m = 1000;   //number of maximal loop runs
    
  // Histories of beta0 and beta1: slot 0 holds the start and slot i+1 the value after pass i, so
  // m+2 slots are enough.
  devector = new double[m + 2];
  devector[0] = (beta0);  //mu 
  dpvector = new double[m + 2];
  dpvector[0] = beta1;
  
  L = new double[datSize];
  pi = new double[datSize];
  
    while (check < 1 && i < m)
    {
        i++;

        L0 = 0;
        L1 = 0;
        L2 = 0;
        I_d_mu = 0;
        I_d_mu2 = 0;
        I_d_mu3 = 0;
        I_d_theta = 0;
        I_d_thetatheta = 0;
        // For each point, L1 sums the score y - pi for beta0 and I_d_mu2 sums the score times
        // depth for beta1; I_d_mu3 sums the second derivative -pi(1-pi), and I_d_thetatheta sums
        // that times depth².
        for (int e = 0; e < datSize; e++)
        {
            L[e] = beta0 + beta1 * Depths[e];
            pi[e] = 1 / (1 + (Math.Exp(-L[e])));    //pi = 1 / (1 + math.exp(-1 * L))
            L0 = y[e] - pi[e];
            L1 = L1 + L0;   // L-prime
            L2 = -pi[e] * (1 - pi[e]); 
            I_d_mu3 = I_d_mu3 + L2;
            
            I_d_mu = Depths[e] * L0;
            I_d_mu2 = I_d_mu2 + I_d_mu;
            I_d_theta = Math.Pow(Depths[e], 2) * L2;
            I_d_thetatheta = I_d_thetatheta + I_d_theta;  //fisher matrix 
            }

        
        // Newton step on each coefficient separately, dividing its score by its own
        // second-derivative sum; the cross term Σ depth·(-pi(1-pi)) plays no part, and both steps
        // use sums computed with the coefficients from the start of the pass.
        beta0 = beta0 - L1 / I_d_mu3;
        devector[i + 1] = beta0;  //mu
        dev = devector[i + 1] - devector[i];

        beta1 = beta1 - I_d_mu2 / I_d_thetatheta;
        dpvector[i + 1] = beta1; //theta
        dp = dpvector[i + 1] - dpvector[i];
        
        // The loop ends when neither coefficient moves by 1e-7, or when the while condition
        // reaches m passes.
        phi = Math.Max(Math.Abs(dev), Math.Abs(dp));

        if (phi < 0.0000001)
        {
            check = 1;
        }

        if (i > m)
        {
            check = 1;
        }
    }

    // mu is the depth at which beta0 + beta1·depth = 0, where the logistic POD is 0.5, and lambda
    // = 1/beta1; beta0=-5 and beta1=2 give mu=2.5 and lambda=0.5.
    lambda = 1 / beta1;
    mu = -beta0 * lambda;
    
    theta = 0;
    L2 = 0;
    I_d_mu = 0;
    I_d_mu2 = 0;
    I_d_theta = 0;
    I_d_thetatheta = 0;
    
    // Rebuilds the information sums at the converged coefficients; here the variable named theta
    // holds the per-point weight -pi(1-pi).
    for (int e = 0; e < datSize; e++)
    {
        L[e] = beta0 + beta1 * Depths[e];
        pi[e] = 1 / (1 + Math.Exp(-L[e]));
        theta = -pi[e] * (1 - pi[e]);
        L2 = L2 + theta;
        I_d_mu = Depths[e] * theta;
        I_d_mu2 = I_d_mu2 + I_d_mu;
        I_d_theta = Math.Pow(Depths[e], 2) * theta;
        I_d_thetatheta = I_d_thetatheta + I_d_theta;
    }

    // Observed information for (beta0, beta1): the negated sums of the weight, the weight times
    // depth, and the weight times depth².
    F_theta = new double[2,2];
    F_theta[0,0] = -L2;
    F_theta[0,1] = -I_d_mu2;
    F_theta[1,0] = F_theta[0,1];
    F_theta[1,1] = -I_d_thetatheta;
    
    F_inv = new double[2,2];
    F_inv = InverseFishertwo(F_theta);
    
    // Combines the inverse information with mu and lambda into a symmetric 2x2 matrix divided by
    // beta1² and inverts it. Scaling by lambda²/n then gives k0, k1 (negated) and k2, in the same
    // pattern as ChengIles.
    Ahat = new double[2,2];
    Ahat[0,0] = 1 / Math.Pow(beta1, 2) * F_inv[0,0];
    Ahat[0,1] = 1 / Math.Pow(beta1, 2) * (mu * F_inv[0,0] + lambda * F_inv[0,1]);
    Ahat[1,0] = Ahat[0,1]; //symmetric
    Ahat[1,1] = 1 / Math.Pow(beta1, 2) * (Math.Pow(mu, 2) * F_inv[0,0] + 2 * mu * lambda * F_inv[0,1] + Math.Pow(lambda, 2) * F_inv[1,1]);
     
    Ahat_inv = new double[2,2];
    Ahat_inv = InverseFishertwo(Ahat);

      k0 = Math.Pow(lambda, 2) / datSize * Ahat_inv[0,0];
      k1 = -(Math.Pow(lambda, 2) / datSize) * Ahat_inv[0,1];
      k2 = Math.Pow(lambda, 2) / datSize * Ahat_inv[1,1];

	    // Percent level to a two-sided normal quantile, e.g. 90 gives 0.95 and about 1.645.
	    r = 1 - (1 - (gamma_conf_level / 100)) / 2;
      r = Normsinv(r);
            
      Pzb = new double [101];
      Z_beta = new double [101];
      Z_logbeta = new double [101];
      Se_a_mean = new double [101];
      testfnc = new double [101];
      result = new double[101,3];

      // tau and temp1 = k0·k2 - k1² stay fixed for the whole grid.
      tau = r / (datSize * k0);
      
      double temp1, temp2;
      
      temp1 = k0 * k2 - Math.Pow(k1, 2);
      delta = 0.1;
      
      // Grid of 101 values 0, 0.1, ..., 10.0 in column 0. Column 1 applies the logistic link to
      // the linear predictor at the value itself, while the half-width uses the predictor at
      // ln(value), and column 2 is Φ of the predictor minus that half-width. At d=1 the value is 0
      // and its log is -infinity.
      for (int d = 1; d <= 101; d=d+1)
      {
        value = (d-1) * delta;
        result[d-1, 0] = value;
        
        logValue = Math.Log(value, Math.Exp(1));
        Z_beta[d-1] = beta0 + beta1 * value;
        // The POD column goes through the logistic function used by the fit above.
        Pzb[d-1] = 1 / (1 + Math.Exp(-Z_beta[d-1]));    //probability in dependency of the signal

        result[d-1, 1] = Pzb[d-1];
   
        Z_logbeta[d-1] = beta0 + beta1 * logValue;
        temp2 = Math.Pow((k0 * Z_logbeta[d-1] + k1), 2);
      
        Se_a_mean[d-1] = Math.Sqrt(tau * (1 + temp2 / temp1));    //calc standard error for sample mean --> Cohen (1959)
        testfnc[d-1] = NormalCDF(Z_beta[d-1] - Se_a_mean[d-1]);

        result[d-1, 2] = testfnc[d-1];
      }      
      
    return result;
 }

 

 /// <summary>
 /// Same pipeline as HitMissLogit with the probit link P(hit) = NormalCDF(beta0 + beta1·depth): 0/1
 /// outcomes split at y_threshold, regression start values, separate Newton steps on beta0 and
 /// beta1, then the information matrix, k0 to k2, and a 101-row table.
 /// </summary>
 public static double[,] HitMissProbit(double[] Depths, double[] Amplitudes, double y_threshold, double gamma_conf_level)
 {
  int datSize = Depths.Length;
  double[] y = new double[datSize];
  
  double beta1, beta0, dev, dp;
  int i, m;
  
  double phi, check;
  double lambda, theta, L0, L1, L2, mu, Phi;
  double[] devector, dpvector, L, pi;
  
  double I_d_mu, I_d_mu2, I_d_mu3, I_d_theta, I_d_thetatheta;
  double[,] F_theta, F_inv, Ahat, Ahat_inv, result;
  
  double k0, k1, k2, r, tau, delta, value, logValue;
  double[] Pzb, Z_beta, Z_logbeta, Se_a_mean, testfnc;

  for (i = 0; i < datSize; i++)
   {  
    if (Amplitudes[i]>y_threshold)
     {
      y[i] = 1;
     }
    if (Amplitudes[i]<=y_threshold)
     {
      y[i] = 0;
     }
   }
  
  beta1 = LregressionSlope(Depths, y);  //beta1
  beta0 = LregressionIntercept(Depths, y); //beta0        

  phi = 1;
  check = 0;
  
  i = 0;
  m = 1000;

  devector = new double[m + 2];
  devector[0] = beta0;
  dpvector = new double[m + 2];
  dpvector[0] = beta1;
  
  L = new double[datSize];
  pi = new double[datSize];
    
    while (check < 1 && i < m)
    {
        i++;  //when min 1 loop was runned

        L0 = 0;   //L-dot
        L1 = 0;   //L-tilde
        L2 = 0;   //F-tilde
        I_d_mu = 0;   //I-tilde
        I_d_mu2 = 0;  //Sum of I-tilde
        I_d_mu3 = 0;  //Sum of F-tilde
        I_d_theta = 0;
        I_d_thetatheta = 0;

        for (int e = 0; e < datSize; e++)
        {
            L[e] = beta0 + beta1 * Depths[e];
            // pi is the Errorfunct-based normal CDF and Phi the normal density at the linear
            // predictor; the divisions by pi(1-pi) below need pi strictly between 0 and 1.
            pi[e] = NormalCDF(L[e]);
            Phi = NormPDF(L[e]);
            
            //First derivative of the observed loglikelihood function (in the MLE case identical with L_prime)
            L0 = (y[e] - pi[e]) / (pi[e] * (1 - pi[e])) * Phi;
            L1 = L1 + L0;  
           
            //Fisher matrix
            L2 = -Phi / (pi[e] * (1 - pi[e])) * (Phi * (1 + (1 - 2 * pi[e]) * (y[e] - pi[e]) / (pi[e] * (1 - pi[e]))) + (y[e] - pi[e]) * L[e]);
            I_d_mu3 = I_d_mu3 + L2;

            // The beta1 score and second-derivative terms are the beta0 terms multiplied by depth
            // and by depth².
            I_d_mu = Depths[e] * L0;
            I_d_mu2 = I_d_mu2 + I_d_mu;

            I_d_theta = Math.Pow(Depths[e],2) * L2;
            I_d_thetatheta = I_d_thetatheta + I_d_theta;

        }   //for(e=1:n)

        beta0 = beta0 - L1 / I_d_mu3; //estimate new beta0
        devector[i + 1] = beta0;
        dev = devector[i + 1] - devector[i];
    
        beta1 = beta1 - I_d_mu2 / I_d_thetatheta;  //estimate new beta1
        dpvector[i + 1] = beta1;
        dp = dpvector[i + 1] - dpvector[i];

        //Conditional Statement - if change < 0.0000001 --> beta coefficients are reliable estimates
        phi = Math.Max(Math.Abs(dev), Math.Abs(dp));

        if (phi < 0.0000001)
        {
            check = 1;
        }

        if (i > m)
        {
            check = 1;
        }
    }  //while

    // mu is where the linear predictor is 0, the depth at which the probit POD is 0.5.
    lambda = 1/beta1;
    mu = -beta0 * lambda;   //invariance principle

    //Part II - Uncertainty in a05 hat
    theta = 0;
    L2 = 0;
    I_d_mu = 0;
    I_d_mu2 = 0;
    I_d_theta = 0;
    I_d_thetatheta = 0;
    
     for (int e = 0; e < datSize; e++)
        {
            L[e] = beta0 + beta1 * Depths[e];
            pi[e] = NormalCDF(L[e]);
            Phi = NormPDF(L[e]);
            // Same per-point second-derivative term as in the loop above, now at the converged
            // coefficients and held in theta.
            theta = -Phi / (pi[e] * (1 - pi[e])) * (Phi * (1 + (1 - 2 * pi[e]) * (y[e] - pi[e]) / (pi[e] * (1 - pi[e]))) + (y[e] - pi[e]) * L[e]);
            L2 = L2 + theta;
            I_d_mu = Depths[e] * theta;
            I_d_mu2 = I_d_mu2 + I_d_mu;
            I_d_theta = Math.Pow(Depths[e], 2) * theta;
            I_d_thetatheta = I_d_thetatheta + I_d_theta;
        }   //for(e=1:n)
    
    // Observed information from the negated sums; from here on the steps match HitMissLogit.
    F_theta = new double[2,2];
    F_theta[0,0] = -L2;
    F_theta[0,1] = -I_d_mu2;
    F_theta[1,0] = F_theta[0,1];
    F_theta[1,1] = -I_d_thetatheta;
   
    F_inv = new double[2,2];
    F_inv = InverseFishertwo(F_theta);

    Ahat = new double [2,2];
      
      Ahat[0,0] = 1 / Math.Pow(beta1, 2) * F_inv[0,0];
      Ahat[0,1] = 1 / Math.Pow(beta1, 2) * (mu * F_inv[0,0] + lambda * F_inv[0,1]);
      Ahat[1,0] = Ahat[0,1]; //symmetric
      Ahat[1,1] = 1 / Math.Pow(beta1, 2) * (Math.Pow(mu, 2) * F_inv[0,0] + 2 * mu * lambda * F_inv[0,1] + Math.Pow(lambda, 2) * F_inv[1,1]);

    Ahat_inv = new double[2,2];
    Ahat_inv = InverseFishertwo(Ahat);

      k0 = Math.Pow(lambda, 2) / datSize * Ahat_inv[0,0];
      k1 = -(Math.Pow(lambda, 2) / datSize) * Ahat_inv[0,1];
      k2 = Math.Pow(lambda, 2) / datSize * Ahat_inv[1,1];

	    r = 1 - (1 - (gamma_conf_level / 100)) / 2;     //confidence level
      r = Normsinv(r);    //z.alpha/2 for Hit/miss
      
    Pzb = new double [101];
    Z_beta = new double [101];
    Z_logbeta = new double [101];
    Se_a_mean = new double [101];
    testfnc = new double [101];
    
    result = new double[101,3];

    tau = r / (datSize * k0);
    
    double S2_13 = k0 * k2 - Math.Pow(k1, 2);
    double temp;
    
    delta = 0.1;
    
    // 101 grid values 0 to 10 in steps of 0.1. Column 1 is Φ of the predictor at the value, and
    // column 2 is Φ of that predictor minus the half-width built from ln(value).
    for (int d=1; d<=101; d++)
    {
      value=(d-1)*delta;
      result[d-1,0] = value;   //first col
      
      logValue = Math.Log(value, Math.Exp(1));
       
       Z_beta[d - 1] = beta0 + beta1 * value; //calc z-value
       Pzb[d - 1] = NormalCDF(Z_beta[d - 1]);   //calc the probability in dependency of the signal

        result[d - 1, 1] = Pzb[d - 1];   //2nd col Hit/Miss probability
        
        Z_logbeta[d - 1] = beta0 + beta1 * logValue;
        temp = Math.Pow((k0 * Z_logbeta[d-1] + k1), 2);

        Se_a_mean[d-1] = Math.Sqrt(tau * (1 + temp / S2_13));   //standard deviation for sample mean (Cohen 1959)
        testfnc[d-1] = NormalCDF(Z_beta[d-1] - Se_a_mean[d-1]);

        result[d-1, 2] = testfnc[d-1];
    }
   
    return result;
 }


 /// <summary>
 /// Hit/miss fit with the log-log link P(hit) = exp(-exp(-(beta0 + beta1·depth))), otherwise
 /// matching HitMissProbit step for step. The probability rises from 0 to 1 as the predictor grows,
 /// and a predictor of 0 gives exp(-1) ≈ 0.368, not 0.5.
 /// </summary>
 public static double[,] HitMissLogLog(double[] Depths, double[] Amplitudes, double y_threshold, double gamma_conf_level)
 {
  int datSize = Depths.Length;
  double[] y = new double[datSize];
  
  double beta1, beta0, dev, dp;
  int i, m;
  
  double phi, check;
  
  double[] devector, dpvector, L, pi;
  
  double[,] F_theta, F_inv, Ahat, Ahat_inv, result;
  double I_d_mu, I_d_mu2, I_d_mu3, Phi, I_d_theta, I_d_thetatheta;
  
  double k0, k1, k2, r, tau, delta, mu, lambda, theta, L0, L1, L2, value, logValue;
  double[] Pzb, Z_beta, Z_logbeta, Se_a_mean, testfnc;

  for (i = 0; i < datSize; i++)
   {  
    if (Amplitudes[i]>y_threshold)
     {
      y[i] = 1;
     }
    if (Amplitudes[i]<=y_threshold)
     {
      y[i] = 0;
     }
   }
  
  beta1 = LregressionSlope(Depths, y);  //beta1
  beta0 = LregressionIntercept(Depths, y); //beta0        

  phi = 1;
  check = 0;
  
  i = 0;
  m = 1000;

  devector = new double[m + 2];
  devector [0] = beta0;
  dpvector = new double[m + 2];
  dpvector[0] = beta1;
  
  L = new double[datSize];
  pi = new double[datSize];
    
    while (check < 1 && i < m)
    {
        i++;  //when min 1 loop was runned

        L0 = 0;   //L-dot
        L1 = 0;   //L-tilde
        L2 = 0;   //F-tilde
        I_d_mu = 0;   //I-tilde
        I_d_mu2 = 0;  //Sum of I-tilde
        I_d_mu3 = 0;  //Sum of F-tilde
        I_d_theta = 0;
        I_d_thetatheta = 0;

        for (int e = 0; e < datSize; e++)
        {
            L[e] = beta0 + beta1 * Depths[e];   //linear predictor
            pi[e] = Math.Exp(-Math.Exp(-L[e]));
            // Here Phi holds exp(-L), the inner term of the link, not a normal density.
            Phi = Math.Exp(-L[e]);
            
            //First derivative of the observed loglikelihood function (in the MLE case identical with L_prime)
            L0 = (y[e] - pi[e]) / (1 - pi[e]) * Phi;
            L1 = L1 + L0  ;
            
            //Fisher matrix
            L2 = Phi / Math.Pow((1 - pi[e]), 2) * (pi[e] * (y[e] - 1) * Phi - (y[e] - pi[e]) * (1 - pi[e]));
            I_d_mu3 = I_d_mu3 + L2;

            I_d_mu = Depths[e] * L0;
            I_d_mu2 = I_d_mu2 + I_d_mu;

            I_d_theta = Math.Pow(Depths[e], 2) * L2;
            I_d_thetatheta = I_d_thetatheta + I_d_theta;

        }   //for(e=1:n)

        beta0 = beta0 - L1 / I_d_mu3;
        devector[i + 1] = beta0;
        dev = devector[i + 1] - devector[i];
    
        beta1 = beta1 - I_d_mu2 / I_d_thetatheta;
        dpvector[i + 1] = beta1;
        dp = dpvector[i + 1] - dpvector[i];

        //Conditional Statement - if change < 0.0000001 --> beta coefficients are reliable estimates
        phi = Math.Max(Math.Abs(dev), Math.Abs(dp));

        if (phi < 0.0000001)
        {
            check = 1;
        }

        if (i > m)
        {
            check = 1;
        }
    }  //while

    // mu is where the predictor is 0, which under this link is the depth with a POD of exp(-1) ≈
    // 0.37.
    lambda = 1/beta1;
    mu = -beta0 * lambda;   //invariance principle
        
    theta = 0;
    L2 = 0;
    I_d_mu = 0;
    I_d_mu2 = 0;
    I_d_theta = 0;
    I_d_thetatheta = 0;
    
     for (int e = 0; e < datSize; e++)
        {
            L[e] = beta0 + beta1 * Depths[e];
            pi[e] = Math.Exp(-Math.Exp(-L[e]));   
            Phi = Math.Exp(-L[e]);
            
            // Same second-derivative term as in the loop, evaluated at the converged coefficients.
            theta = Phi / Math.Pow((1 - pi[e]), 2) * (pi[e] * (y[e] - 1) * Phi - (y[e] - pi[e]) * (1 - pi[e]));
            L2 = L2 + theta;
            
            I_d_mu = Depths[e] * theta;
            I_d_mu2 = I_d_mu2 + I_d_mu;
            
            I_d_theta = Math.Pow(Depths[e], 2) * theta;
            I_d_thetatheta = I_d_thetatheta + I_d_theta;
        }   //for(e=1:n)
    
    F_theta = new double[2,2];
    F_theta[0,0] = -L2;
    F_theta[0,1] = -I_d_mu2;
    F_theta[1,0] = F_theta[0,1];
    F_theta[1,1] = -I_d_thetatheta;
   
    F_inv = new double[2,2];
    F_inv = InverseFishertwo(F_theta);

    Ahat = new double[2,2];
    Ahat[0,0] = 1 / Math.Pow(beta1, 2) * F_inv[0,0];
    Ahat[0,1] = 1 / Math.Pow(beta1, 2) * (mu * F_inv[0,0] + lambda * F_inv[0,1]);
    Ahat[1,0] = Ahat[0,1]; //symmetric
    Ahat[1,1] = 1 / Math.Pow(beta1, 2) * (Math.Pow(mu, 2) * F_inv[0,0] + 2 * mu * lambda * F_inv[0,1] + Math.Pow(lambda, 2) * F_inv[1,1]);

    Ahat_inv = new double[2,2];
    Ahat_inv = InverseFishertwo(Ahat);

      k0 = Math.Pow(lambda, 2) / datSize * Ahat_inv[0,0];
      k1 = -(Math.Pow(lambda, 2) / datSize) * Ahat_inv[0,1];
      k2 = Math.Pow(lambda, 2) / datSize * Ahat_inv[1,1];

	  r = 1 - (1 - (gamma_conf_level / 100)) / 2;     //confidence level
      r = Normsinv(r);    //z.alpha/2 for Hit/miss
      
      Pzb = new double [101];
      Z_beta = new double [101];
      Z_logbeta = new double [101];
      Se_a_mean = new double [101];
      testfnc = new double [101];
      
      result = new double[101,3];

      tau = r / (datSize * k0);

      double S2_13 = k0 * k2 - Math.Pow(k1, 2);
      double temp;

      delta = 0.1;  
    
      for (int d=1; d<=101; d++)
      {
        value=(d-1)*delta;
        result[d-1,0] = value;   //first col
      
        logValue = Math.Log(value, Math.Exp(1));
       
        Z_beta[d - 1] = beta0 + beta1 * value; //calc z-value
        // Column 1 applies the log-log link at each grid value; column 2 still uses the normal CDF
        // minus the half-width, as the other hit/miss methods do.
        Pzb[d - 1] = Math.Exp(-Math.Exp(-Z_beta[d - 1]));   //calc the probability in dependency of the signal

        result[d - 1, 1] = Pzb[d - 1];   //2nd col Hit/Miss probability
        
        Z_logbeta[d - 1] = beta0 + beta1 * logValue;
        temp = Math.Pow((k0 * Z_logbeta[d-1] + k1), 2);

        Se_a_mean[d-1] = Math.Sqrt(tau * (1 + temp / S2_13));   //standard deviation for sample mean (Cohen 1959)
        testfnc[d-1] = NormalCDF(Z_beta[d-1] - Se_a_mean[d-1]);

        result[d-1, 2] = testfnc[d-1];
      }
   
    return result;
 }
 
 
 /// <summary>
 /// Hit/miss fit with the complementary log-log link P(hit) = 1 - exp(-exp(beta0 + beta1·depth)),
 /// following the same steps as the other hit/miss methods; a predictor of 0 gives 1 - exp(-1) ≈
 /// 0.632.
 /// </summary>
 public static double[,] HitMissCompLogLog(double[] Depths, double[] Amplitudes, double y_threshold, double gamma_conf_level)
 {
  int datSize = Depths.Length;
  double[] y = new double[datSize];
  
  double beta1, beta0, dev, dp;
  int i, m;
  
  double phi, check;
  
  double[] devector, dpvector, L, pi;
  
  double[,] F_theta, F_inv, Ahat, Ahat_inv, result;
  double I_d_mu, I_d_mu2, I_d_mu3, Phi, I_d_theta, I_d_thetatheta;
  
  double k0, k1, k2, r, tau, delta, mu, lambda, theta, L0, L1, L2, value, logValue;
  double[] Pzb, Z_beta, Z_logbeta, Se_a_mean, testfnc;

  for (i = 0; i < datSize; i++)
   {  
    if (Amplitudes[i]>y_threshold)
     {
      y[i] = 1;
     }
    if (Amplitudes[i]<=y_threshold)
     {
      y[i] = 0;
     }
   }
  
  beta1 = LregressionSlope(Depths, y);  //beta1
  beta0 = LregressionIntercept(Depths, y); //beta0        

  phi = 1;
  check = 0;
  
  i = 0;
  m = 1000;

  devector = new double[m + 2];
  devector [0] = beta0;
  dpvector = new double[m + 2];
  dpvector[0] = beta1;
  
  L = new double[datSize];
  pi = new double[datSize];
    
    while (check < 1 && i < m)
    {
        i++;  //when min 1 loop was runned

        L0 = 0;   //L-dot
        L1 = 0;   //L-tilde
        L2 = 0;   //F-tilde
        I_d_mu = 0;   //I-tilde
        I_d_mu2 = 0;  //Sum of I-tilde
        I_d_mu3 = 0;  //Sum of F-tilde
        I_d_theta = 0;
        I_d_thetatheta = 0;

        for (int e = 0; e < datSize; e++)
        {
            L[e] = beta0 + beta1 * Depths[e];   //linear predictor
            pi[e] = 1 - Math.Exp(-Math.Exp(L[e])); 
            // Here Phi is exp(L); pi must stay above 0, because y/pi appears in both the score and
            // the second-derivative term.
            Phi = Math.Exp(L[e]);
            
            //First derivative of the observed loglikelihood function (in the MLE case identical with L_prime)
            L0 = (y[e] / pi[e] - 1) * Phi;
            L1 = L1 + L0  ;  
            
            //Fisher matrix
            L2 = -Phi * (1 - y[e] / pi[e] + y[e] / Math.Pow(pi[e], 2) * (1 - pi[e]) * Phi);
            I_d_mu3 = I_d_mu3 + L2;
    
            I_d_mu = Depths[e] * L0;
            I_d_mu2 = I_d_mu2 + I_d_mu;

            I_d_theta = Math.Pow(Depths[e], 2) * L2;
            I_d_thetatheta = I_d_thetatheta + I_d_theta;

        }   //for(e=1:n)

        beta0 = beta0 - L1 / I_d_mu3;
        devector[i + 1] = beta0;
        dev = devector[i + 1] - devector[i];
    
        beta1 = beta1 - I_d_mu2 / I_d_thetatheta;
        dpvector[i + 1] = beta1;
        dp = dpvector[i + 1] - dpvector[i];

        //Conditional Statement - if change < 0.0000001 --> beta coefficients are reliable estimates
        phi = Math.Max(Math.Abs(dev), Math.Abs(dp));

        if (phi < 0.0000001)
        {
            check = 1;
        }

        if (i > m)
        {
            check = 1;
        }
    }  //while

    lambda = 1/beta1;
    // mu is the depth at which the predictor is 0, where this link gives a POD of 1 - exp(-1) ≈
    // 0.63.
    mu = -beta0 * lambda;   //invariance principle
        
    theta = 0;
    L2 = 0;
    I_d_mu = 0;
    I_d_mu2 = 0;
    I_d_theta = 0;
    I_d_thetatheta = 0;
    
     for (int e = 0; e < datSize; e++)
        {
            L[e] = beta0 + beta1 * Depths[e];
            pi[e] = 1 - Math.Exp(-Math.Exp(L[e]));   
            Phi = Math.Exp(L[e]);
            
            theta = -Phi * (1 - y[e] / pi[e] + y[e] / Math.Pow(pi[e], 2) * (1 - pi[e]) * Phi);
            L2 = L2 + theta;
            
            I_d_mu = Depths[e] * theta;
            I_d_mu2 = I_d_mu2 + I_d_mu;
            
            I_d_theta = Math.Pow(Depths[e], 2) * theta;
            I_d_thetatheta = I_d_thetatheta + I_d_theta;
        }   //for(e=1:n)
    
    F_theta = new double[2,2];
    F_theta[0,0] = -L2;
    F_theta[0,1] = -I_d_mu2;
    F_theta[1,0] = F_theta[0,1];
    F_theta[1,1] = -I_d_thetatheta;
   
    F_inv = new double[2,2];
    F_inv = InverseFishertwo(F_theta);

    Ahat = new double[2,2];

    Ahat[0,0] = 1 / Math.Pow(beta1, 2) * F_inv[0,0];
    Ahat[0,1] = 1 / Math.Pow(beta1, 2) * (mu * F_inv[0,0] + lambda * F_inv[0,1]);
    Ahat[1,0] = Ahat[0,1]; //symmetric
    Ahat[1,1] = 1 / Math.Pow(beta1, 2) * (Math.Pow(mu, 2) * F_inv[0,0] + 2 * mu * lambda * F_inv[0,1] + Math.Pow(lambda, 2) * F_inv[1,1]);

    Ahat_inv = new double[2,2];
    Ahat_inv = InverseFishertwo(Ahat);
      
      k0 = Math.Pow(lambda, 2) / datSize * Ahat_inv[0,0];
      k1 = -(Math.Pow(lambda, 2) / datSize) * Ahat_inv[0,1];
      k2 = Math.Pow(lambda, 2) / datSize * Ahat_inv[1,1];
      
      r = 1 - (1 - (gamma_conf_level / 100)) / 2;     //confidence level
      r = Normsinv(r);    //z.alpha/2 for Hit/miss
      
      Pzb = new double [101];
      Z_beta = new double [101];
      Z_logbeta = new double [101];
      Se_a_mean = new double [101];
      testfnc = new double [101];
      
      result = new double[101,3];

      tau = r / (datSize * k0);

      double S2_13 = k0 * k2 - Math.Pow(k1, 2);
      double temp;

      delta = 0.1;   
    
      for (int d=1; d<=101; d++)
      {
        value=(d-1)*delta;
        result[d-1,0] = value;   //first col
      
        logValue = Math.Log(value, Math.Exp(1));
       
        Z_beta[d - 1] = beta0 + beta1 * value; //calc z-value
        // Column 1 applies the complementary log-log link at each grid value.
        Pzb[d - 1] = 1 - Math.Exp(-Math.Exp(Z_beta[d - 1]));   //calc the probability in dependency of the signal

        result[d - 1, 1] = Pzb[d - 1];   //2nd col Hit/Miss probability
        
        Z_logbeta[d - 1] = beta0 + beta1 * logValue;
        temp = Math.Pow((k0 * Z_logbeta[d-1] + k1), 2);

        Se_a_mean[d-1] = Math.Sqrt(tau * (1 + temp / S2_13));   //standard deviation for sample mean (Cohen 1959)
        testfnc[d-1] = NormalCDF(Z_beta[d-1] - Se_a_mean[d-1]);

        result[d-1, 2] = testfnc[d-1];  
      }
   
    return result;
 }

    /// <summary>
    /// Sorts values into equal-width bins and counts them. Edges start at min(x) and step by
    /// (max-min)/d until one passes max; that last edge is dropped, and each remaining adjacent
    /// pair gives a midpoint. Each value is counted at its nearest midpoint, and a value exactly
    /// between two midpoints is counted in both. For x={0,10}, d=2, edges 0,5,10,15 become 0,5,10,
    /// the midpoints are 2.5 and 7.5, and the counts are 1 and 1.
    /// </summary>
    public static double[,] histogram(double[] x, double d) //d is the number of intervals the data should be grouped
    {
        double increment = ((x.Max() - x.Min()) / d);
        List<double> xincr = new List<double>();
        xincr.Add((x.Min()));
        int i = 0;
        while (increment > 0 && xincr[i] <= (x.Max()))
        {
            xincr.Add(xincr[i] + increment);
            i += 1;
        }

        List<double> reducedxincr = new List<double>();

        if (xincr[xincr.Count - 1] > (x.Max()))
        {
            for (int j = 0; j < xincr.Count - 1; j++)
            {
                reducedxincr.Add(xincr[j]);
            }
        }

        // There is one midpoint fewer than the kept edges, halfway through each interval.
        double[] midpoints = new double[reducedxincr.Count - 1];
        for (int k = 0; k < reducedxincr.Count - 1; k++)
        {
            midpoints[k] = reducedxincr[k] + increment / 2;
        }

        double[] distNorm_occurance = new double[midpoints.Length];

        double[] midpoint_dif = new double[midpoints.Length];
        for (int l = 0; l < x.Length; l++)
        {
            for (int m = 0; m < midpoints.Length; m++)
            {
                midpoint_dif[m] = Math.Abs(midpoints[m] - x[l]);
            }
            for (int n = 0; n < midpoints.Length; n++)
            {
                if (midpoint_dif[n] == midpoint_dif.Min())
                {
                    distNorm_occurance[n] = distNorm_occurance[n] + 1;
                }
            }
        }
        // Rows are (midpoint, count); the counts add up to x.Length plus one for each tie.
        double[,] result = new double[midpoints.Length, 2];
        int o = 0;
        while (o < midpoints.Length)
        {
            result[o, 0] = midpoints[o];
            result[o, 1] = distNorm_occurance[o];
            o += 1;
        }
        return result;
    }

    /// <summary>
    /// 1 - SSE/SST for the least-squares line of y on x, with the intercept and slope fitted again
    /// for every point; a constant y makes SST zero.
    /// </summary>
    public static double R_Squered(double[] x, double[] y)
    {
        double average_observedvalues = Average(y);
        double variance = 0;
        double addition;
      for (int i=0; i<y.Length; i++)
      {
      addition = Math.Pow((y[i]-average_observedvalues),2);
      variance += addition;
      }
      double errorsum = 0;
      for (int i = 0; i < y.Length; i++)
      {
          double errorsquered = Math.Pow((y[i] - (LregressionIntercept(x, y) + LregressionSlope(x,y) * x[i])), 2);
          errorsum += errorsquered;
          

      }
      return 1-errorsum / variance;

    }


    /// <summary>
    /// Returns n evenly spaced points from start to end inclusive. The [min, max] range is widened
    /// on each side by plusminuspct of its width and then clamped to [hardmin, hardmax]. For min=0,
    /// max=10, n=3, pct 0.1: start = max(0, -1) = 0, end = 11, and the points are 0, 5.5, 11. n
    /// must be at least 2, since the spacing divides by n-1.
    /// </summary>
    public static double[] Intervalarray(double min, double max, int n = 100, double plusminuspct = 0.1, double hardmin = 0, double hardmax = Double.MaxValue)
    {
        // Throwing when min ≥ max guarantees a positive range before widening.
        if (min >= max) throw new ArgumentException();

        double range = max - min;
        double start = Math.Max(hardmin, min - range * plusminuspct);
        double end = Math.Min(hardmax, max + range * plusminuspct);

        range = end - start;
        double lag = range / n;

        var seq = Enumerable.Range(0, n).Select(i => (i / (double)(n - 1)) * range + start);

        return seq.ToArray();
    }

    /// <summary>
    /// Edges from xmin in steps of (xmax-xmin)/d. The first edge past xmax is dropped, and xmax is
    /// appended if the last kept edge differs from it, so the array ends at xmax even when rounding
    /// leaves the last step short. For 0, 1, d=4 the result is 0, 0.25, 0.5, 0.75, 1.
    /// </summary>
    public static double[] Intervalarray(double xmin, double xmax, double d)
    {
        double increment = (xmax - xmin) / d;
        List<double> xincr = new List<double>();
        xincr.Add(xmin);
        int i = 0;
        if (increment > 0)
        {
            while (xincr[i] <= xmax)
            {
                xincr.Add(xincr[i] + increment);
                i += 1;
            }
        }
        else if (increment < 0)
        {
            while (xincr[i] <= xmax)
            {
                xincr.Add(xincr[i] - increment);
                i += 1;
            }

        }
        List<double> reducedxincr = new List<double>();
        if (xincr[xincr.Count - 1] > xmax)
        {
            for (int j = 0; j < xincr.Count - 1; j++)
            {
                reducedxincr.Add(xincr[j]);
            }
        }
        if (reducedxincr[reducedxincr.Count - 1] != xmax)
        {
            reducedxincr.Add(xmax);
        }
        return reducedxincr.ToArray();
    }

    /// <summary>
    /// Replaces each value with the nearest midpoint of the same equal-width bins histogram builds
    /// and returns a copy; the input array itself is also overwritten with those midpoints. On a
    /// tie the later midpoint wins because the loop keeps assigning, so x={0,5,10} with d=2 gives
    /// {2.5, 7.5, 7.5}.
    /// </summary>
    public static double[] binning(double[] x, double d) //d is the number of intervals the data should be grouped
    {
        double increment = ((x.Max() - x.Min()) / d);
        List<double> xincr = new List<double>();
        xincr.Add((x.Min()));
        int i = 0;
        while (increment > 0 && xincr[i] <= (x.Max()))
        {
            xincr.Add(xincr[i] + increment);
            i += 1;
        }

        List<double> reducedxincr = new List<double>();

        if (xincr[xincr.Count - 1] > (x.Max()))
        {
            for (int j = 0; j < xincr.Count - 1; j++)
            {
                reducedxincr.Add(xincr[j]);
            }
        }

        double[] midpoints = new double[reducedxincr.Count - 1];
        for (int k = 0; k < reducedxincr.Count - 1; k++)
        {
            midpoints[k] = reducedxincr[k] + increment / 2;
        }

        double[] midpoint_dif = new double[midpoints.Length];
        for (int l = 0; l < x.Length; l++)
        {
            for (int m = 0; m < midpoints.Length; m++)
            {
                midpoint_dif[m] = Math.Abs(midpoints[m] - x[l]);
            }
            for (int n = 0; n < midpoints.Length; n++)
            {
                if (midpoint_dif[n] == midpoint_dif.Min())
                {
                    x[l] = midpoints[n];
                }
            }
        }
        double[] result = new double[x.Length];
        for (int o = 0; o < x.Length; o++)
        {
            result[o] = x[o];
        }
        
        return result;
    }

    /// <summary>
    /// Builds the band constants from a Fisher matrix. It picks a 2x2 or 2x3 transform A by the
    /// matrix's row count (2 or 3; any other size throws NotImplementedException), forms
    /// A·FI⁻¹·Aᵀ/b1², inverts it, scales it by sigmahat²/n and reads k0 = C2[0,0], k1 = -C2[0,1],
    /// k2 = C2[1,1]. AhatVsa and the hit/miss methods compute matching quantities element by
    /// element.
    /// </summary>
    public static void ChengIles(Matrix<double> FI, double b1, double muhat, double sigmahat, double n, out double k0, out double k1, out double k2)
    {
        var FIinv = FI.Inverse();

        Matrix<double> A;
        switch (FI.RowCount)
        {
            case 2:
                A = Matrix<double>.Build.DenseOfArray(new double[,]
                {
                    {1, muhat},
                    {0, sigmahat}
                });
                break;
            case 3:
                A = Matrix<double>.Build.DenseOfArray(new double[,]
                {
                    {1, muhat, 0},
                    {0, sigmahat, -1}
                });
                break;
            default:
                throw new NotImplementedException();
        }

        var AFIinvAt = (1 / (b1 * b1)) * A * FI.Inverse() * A.Transpose();
        var AFIinvAtinv = AFIinvAt.Inverse();
        var C2 = AFIinvAtinv * sigmahat * sigmahat / n;
        k0 = C2[0, 0];
        k1 = -C2[0, 1];
        k2 = C2[1, 1];
    }
    /// <summary>
    /// Forwards the H, b1, mu, sigma and N members of distParams to the matrix overload.
    /// </summary>
    public static Func<double, double, double> ChengIles(DistributionParameters distParams)
    {
        return ChengIles(distParams.H, distParams.b1, distParams.mu, distParams.sigma, distParams.N);
    }

    /// <summary>
    /// Formula (8) from "Confidence Bard for Probability of Detection Data" from Cheng and Iles 1990.
    /// "The lambda limits are the values of lambdaHPL and lambdaHFL obtained by 
    /// the Cheng & Iles (1990) method and can be substituted into the AHPL and AHFL formulas in Eq. (7a)."
    /// </summary>
    /// <returns>Returns the horizontal distance from x to the confidence bound on the hit probability limit.</returns>
    public static Func<double, double, double> ChengIlesX(DistributionParameters distParams)
    {
        return ChengIlesX(distParams.H, distParams.b1, distParams.mu, distParams.sigma, distParams.N);
    }

    /// <summary>
    /// Formula (8) from "Confidence Bard for Probability of Detection Data" from Cheng and Iles 1990.
    /// "The lambda limits are the values of lambdaHPL and lambdaHFL obtained by 
    /// the Cheng & Iles (1990) method and can be substituted into the AHPL and AHFL formulas in Eq. (7a)."
    /// </summary>
    /// <returns>Returns the function. The first parameter in the returned function is gamma (the confidence level), and the second one is the probability.</returns>
    public static Func<double, double, double> ChengIles(Matrix<double> FisherMatrix, double b1, double muhat, double sigmahat, double n)
    {
        double k0, k1, k2;
        ChengIles(FisherMatrix, b1, muhat, sigmahat, n, out k0, out k1, out k2);
        // k0, k1 and k2 are computed once and captured. The closure returns sqrt(gamma/(n·k0)·(1 +
        // (k0·x + k1)²/(k0·k2 - k1²))), the same expression the hit/miss methods tabulate as
        // Se_a_mean.
        return (gamma, x) =>
        {
            var kk = k0 * x + k1;
            kk *= kk;
            var dd = k0 * k2 - k1 * k1;
            var cgamman = gamma / (n * k0);

            return Math.Sqrt(cgamman * (1 + kk / dd));
        };
    }

    public static Func<double, double, double> ChengIlesX(Matrix<double> FisherMatrix, double b1, double muhat, double sigmahat, double n)
    {
        double k0, k1, k2;
        ChengIles(FisherMatrix, b1, muhat, sigmahat, n, out k0, out k1, out k2);
        // Captures the same k constants as ChengIles. With A = gamma/(n·k0), B = k0, C = k1, D =
        // k0·k2 - k1² and c = x, it forms two closed-form values f2 and f3 that differ only in the
        // sign of f1 and returns f3; D must be nonzero.
        return (gamma, x) =>
        {
            var kk = k0 * x + k1;
            kk *= kk;
            var dd = k0 * k2 - k1 * k1;
            var cgamman = gamma / (n * k0);

            var A = cgamman;
            var B = k0;
            var C = k1;
            var D = dd;
            var c = x;
            var f1 = Math.Sqrt(A) * Math.Sqrt(A * B * B + 4 * D * B * c + 4 * D * C + 4 * D * D);
            var f2 = (-f1 + A * B + 2 * D * c) / (2 * D);
            var f3 = (f1 + A * B + 2 * D * c) / (2 * D);
            
            return f3;
        };
    }
  
}
