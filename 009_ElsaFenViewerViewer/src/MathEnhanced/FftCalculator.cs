using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Options;
using MathNet.Numerics;
using MathNet.Numerics.IntegralTransforms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ElsaFen.Viewer.Viewer.MathEnhanced
{
  /// <summary>
  /// the fft calculator class to calculate the complex ffts of a timesignal
  /// 
  /// memory allocation is done at seperated parts to ensure that no memory is allocated by any of the called functions.
  /// 
  /// parallel executen is done by using system.threading.tasks.parallel
  /// </summary>
  public static class FftCalculator
  {
    /// <summary>
    ///   Calculates the real spectrum
    /// </summary>
    /// <remarks>
    ///   it returns only the first half components of the complex spectrum evaluation
    /// </remarks>
    /// <param name="timesignal">the timesignal the fft will be calculated of</param>
    /// <param name="windowType">the window type the window function will get applied</param>
    /// <param name="enhanced">indicates of the enhanced mode should be applied</param>
    /// <param name="removeDc">the offset subtracted from every sample</param>
    /// <returns>the real spectrum</returns>
    public static double[] CalculateAmountFftForDisplay( ref Complex[] timesignal, FftWindowType windowType,
                                                         bool enhanced, double removeDc )
    {
      // The array is changed in place: windowed, and in the power-of-two branch possibly resized,
      // which the ref hands back to the caller.
      if( timesignal == null )
      {
        throw new ArgumentNullException( "data the timesignal is null" );
      }
      if( timesignal.Length == 0 )
      {
        throw new ArgumentException( "data length is zero" );
      }
      int sampleCount = timesignal.Length;

      // apply window
      for( int index = 0; index < sampleCount; index++ )
      {
        // Only the real part is windowed and offset; the imaginary part is kept as given.
        var windowFactor = ( float )FftWindowFactor.Get( windowType, index, sampleCount );
        timesignal[index].Real = ( float )( ( timesignal[index].Real - removeDc) * windowFactor );
      }



      if( enhanced )
      {
        BluesteinForward( timesignal );
      }
      else
      {
        // Radix-2 needs a power-of-two length, so the signal is zero-padded; for example 1000
        // samples become 1024 and the bin width shrinks.
        if( !IsPowerOfTwo( sampleCount ) )
        {
          int newSampleCount = CeilingToPowerOfTwo( sampleCount );
          Array.Resize( ref timesignal, newSampleCount );

          // Array.Resize already zeroes the new elements; the loop sets them to zero explicitly.
          for( int index = sampleCount; index < newSampleCount; index++ )
          {
            timesignal[index].Real = 0;
            timesignal[index].Imag = 0;
          }
        }
        Radix2Forward( timesignal );
      }

      // Keeps only the first half, since for real input the upper bins mirror the lower ones; 1024
      // points give 512 amplitudes.
      var powerSpectrum = new double[timesignal.Length / 2];
      // Divides by the original sample count, since zero padding adds no signal energy.
      double dl = sampleCount;
      double cg = FftCoherentGain.Get( windowType );

      // The DC bin has no mirrored partner, so it is not doubled like the other bins.
      powerSpectrum[0] = Math.Sqrt( Math.Pow( timesignal[0].Real, 2 ) + Math.Pow( timesignal[0].Imag, 2 ) ) / dl /cg;

      // Factor 2 folds in the energy of the discarded mirror bins; dividing by the coherent gain
      // corrects the window's amplitude loss.
      var coeff = 2 / cg / dl;

      for( var i = 1; i < powerSpectrum.Length; i++ )
      {
        powerSpectrum[i] = Math.Sqrt( Math.Pow( timesignal[i].Real, 2 ) + Math.Pow( timesignal[i].Imag, 2 ) ) * coeff;
      }

      return powerSpectrum;
    }

    /// <summary>
    ///   Calculates the next ganz number power of 2 of the current input
    /// </summary>
    /// <param name="number">the number that will be converted</param>
    /// <returns>the power of 2 less greather than the number</returns>
    public static int CeilingToPowerOfTwo( this int number )
    {
      // int.MinValue minus one would overflow; 0 is returned instead.
      if( number == int.MinValue )
      {
        return 0;
      }
      // Above 2^30 the next power of two does not fit in an int.
      if( number > ( 1 << 30 ) )
      {
        throw new ArgumentOutOfRangeException( "number" );
      }
      // Subtracting one first keeps exact powers unchanged: 8 gives 7, which fills to 7, plus one
      // is 8.
      number = number - 1;
      // The shifts copy the highest set bit into all lower bits, for example 1000 becomes 1023
      // before the final increment gives 1024.
      number = number | ( number >> 1 );
      number = number | ( number >> 2 );
      number = number | ( number >> 4 );
      number = number | ( number >> 8 );
      number = number | ( number >> 16 );

      number = number + 1;

      return number;
    }

    #region PRIVATE MEMBERS

    /// <summary>
    ///   calculates the compling fft of the timesignal values
    /// </summary>
    /// <param name="samples">the time signal samples</param>
    private static void BluesteinForward( Complex[] samples )
    {
      Bluestein( samples, -1 );
    }

    /// <summary>
    ///   calculates the compling fft of the timesignal values
    /// </summary>
    /// <param name="samples">the time signal samples</param>
    private static void Radix2Forward( Complex[] samples )
    {
      Radix2( samples, -1 );
    }

    /// <summary>
    ///   the radix 2 version to calculate the fft
    /// </summary>
    /// <remarks>
    ///   this branch is taken when the samples length is a power of 2
    ///   it uses system.threading.tasks.parallel to handle the multithreading
    /// </remarks>
    /// <param name="samples">the time signal samples</param>
    /// <param name="exponentSign">determines the inver or forward transform</param>
    private static void Radix2( Complex[] samples, int exponentSign )
    {
      // reorder the samples into place:
      Radix2Reorder( samples );
      // merge pairs into transforms of length 2, then quartets into 4 and so on:
      for( var levelSize = 1; levelSize < samples.Length; levelSize *= 2 )
      {
        // Copies the loop variable so each parallel step sees the level it was started for.
        int size = levelSize;
        // For all k, Wn = e^{-pi * k * I / levelSize}:
        Parallel.For( 0, size, ( index ) => Radix2Step( samples, exponentSign, size, index ) );
      }
    }

    /// <summary>
    ///   the bluestein lyric to calculate the fft when the samples length not is a multiple of 2
    /// </summary>
    /// <param name="samples">the time signal sample</param>
    /// <param name="exponentSign">determines the inversa or forward trasform</param>
    private static void Bluestein( Complex[] samples, int exponentSign )
    {
      // Power-of-two lengths skip the chirp convolution and go straight to radix-2.
      if( IsPowerOfTwo( samples.Length ) )
      {
        // use Radix-2 for simple cases.
        Radix2( samples, exponentSign );
        return;
      }


      BluesteinConvolutionParallel( samples );
    }

    /// <summary>
    ///   is the bluestein parallel variant
    /// </summary>
    /// <param name="samples">the sample array</param>
    private static void BluesteinConvolutionParallel( Complex[] samples )
    {
      // see https://en.wikipedia.org/wiki/Bluestein's_FFT_algorithm
      // z_k := e^{i pi k^2/n}, 0 <= k < n
      // we change sign for backward transform in order to avoid conjugating the vector
      int n = samples.Length;
      // Computed once and shared by both parallel branches, which only read it.
      Complex[] chirpSequence = BluesteinSequence( n );
      // for this convolution trick we need m to be equal or greater than Len(a) + Len(z) - 1,
      // where a is the input sequence (samples - any length) and z is the Bluestein sequence.
      int m = CeilingToPowerOfTwo( ( n << 1 ) - 1 );
      // a1_k := a_k * z_k , 0 <= k < n, len(a1) = n
      // a2_k := 0 , k = n, ..., m - 1, len(a2) = m - n
      var chirpSequencePadded = new Complex[ m ];
      // m is at least 2n-1 so the circular convolution of length m matches the linear one; n =
      // 1000 gives m = 2048.
      var arrayA = new Complex[ m ];
      // The two branches write separate arrays and only read samples and the chirp, so they can
      // run concurrently.
      Parallel.Invoke(
                      () =>
                      {
                        // z_k := e^{i pi k^2/n}, 0 <= k < n
                        // z_{-k} = z_{m - k}, 0 <= k < n
                        for( int k = 0; k < n; k++ )
                        {
                          chirpSequencePadded[ k ] = chirpSequence[ k ];
                        }
                        // Fills the tail with z at negative indices, which wrap to m-k in circular
                        // convolution; z_{-k} equals z_k.
                        for( int k = m - n + 1; k < chirpSequencePadded.Length; k++ )
                        {
                          chirpSequencePadded[ k ] = chirpSequence[ m - k ];
                        }
                        // convolve a1 and z : conv_k = {sum}_{i = 0}^{m - 1} z_i * a1_{k - i},  0 <= k < m
                        // conv = IFFT{ FFT{z} .* FFT{a1} }
                        // we can use Radix-2 since `m` is a nonnegative power of 2:
                        Radix2( chirpSequencePadded, -1 );

                      },
                      () =>
                      {
                        // Multiplies each sample by the conjugate of the chirp.
                        for( int i = 0; i < samples.Length; i++ )
                        {
                          // note conjugation of chirpSequence when sign > 0:
                          arrayA[ i ].Real = chirpSequence[ i ].Real * samples[ i ].Real + chirpSequence[ i ].Imag * samples[ i ].Imag;
                          arrayA[ i ].Imag = chirpSequence[ i ].Real * samples[ i ].Imag - chirpSequence[ i ].Imag * samples[ i ].Real;
                        }
                        Radix2( arrayA, -1 );
                      } );

      // compute concolution FFT{z} .* FFT{a1} :
      for( int i = 0; i < arrayA.Length; i++ )
      {
        // Copies are needed because both the real and imaginary results use the old values.
        float arrayAReal = arrayA[ i ].Real, ArrayAImag = arrayA[ i ].Imag;
        arrayA[ i ].Real = arrayAReal * chirpSequencePadded[ i ].Real - ArrayAImag * chirpSequencePadded[ i ].Imag;
        arrayA[ i ].Imag = arrayAReal * chirpSequencePadded[ i ].Imag + ArrayAImag * chirpSequencePadded[ i ].Real;
      }
      // IFFT using powers of 2
      Radix2( arrayA, 1 );

      // The inverse radix-2 pass is unscaled, so the result is divided by m here.
      float scale = 1f / m;
      // final multiplication by e^{-i pi k^2 / n}, 0 <= k < n
      // for backward transform we use the fact that z^{-1}_k = z*_k
      for( int i = 0; i < samples.Length; i++ )
      {
        // Multiplies by the conjugate chirp again to give the final n-point transform.
        samples[ i ].Real = scale * ( chirpSequence[ i ].Real * arrayA[ i ].Real + chirpSequence[ i ].Imag * arrayA[ i ].Imag );
        samples[ i ].Imag = scale * ( chirpSequence[ i ].Real * arrayA[ i ].Imag - chirpSequence[ i ].Imag * arrayA[ i ].Real );
      }
    }
    /// <summary>
    ///   reorders the sample position for computational ease
    /// </summary>
    /// <remarks>
    ///   if input size == (1 << k) {
    ///   // physical permutation:
    ///   for(int i = 0, s = 0; i < input.Length - 1; i++, s ^= m) {
    ///   if(i < s) {
    ///   swap input[i], input[s];
    ///   }
    ///   while(m > (s^=m)) { m >>= 1; };
    ///   }
    ///   }
    /// </remarks>
    private static void Radix2Reorder<T>( IList<T> samples )
    {
      // reorder the samples into place:
      for( int i = 0, m = 0; i < samples.Count - 1; i++ )
      {
        // Swaps only when i < m, so each pair of bit-reversed indices is exchanged exactly once.
        if( i < m )
        {
          // index m is the reverse of index i
          // swap input[i], input[m];
          T tmp = samples[ i ];
          samples[ i ] = samples[ m ];
          samples[ m ] = tmp;
        }
        // adder for the the reversed index counter like 000,100,010,110 ...
        int bit = samples.Count;
        // Adds one to m counting from the top bit down; it assumes Count is a power of two.
        do
        {
          bit >>= 1;
          m ^= bit;
        } while( ( m & bit ) == 0 );
      }
    }

    /// <summary>
    ///   one radix 2 fft calculation step
    /// </summary>
    /// <param name="samples">the input samples</param>
    /// <param name="exponentSign">determines the inverse or forward transform</param>
    /// <param name="levelSize">the current input size of the samples split into slices</param>
    /// <param name="k">the current slice index</param>
    private static void Radix2Step( Complex[] samples, int exponentSign, int levelSize, int k )
    {
      // For all k, Wn = e^{-pi* k * I / levelSize}:
      double arg = exponentSign * k * Math.PI / levelSize;
      // the Wn Factor is Complex that means there is a Cos and a Sin part
      var w = new Complex( ( float )Math.Cos( arg ), ( float )Math.Sin( arg ) );
      // calculate the next index position distance
      int levelDoubleSize = levelSize << 1;
      // butterfly of the current slice index calc
      for( int i = k; i < samples.Length; i += levelDoubleSize )
      {
        // use that
        //    w(kN + r) = w(r) for 0 <= k <= N-1
        Complex arrayI = samples[ i ];
        // Butterfly: the pair at distance levelSize becomes sum and difference of the two halves,
        // with the twiddle applied to the second.
        Complex wArrayWPlusLevelSize = w * samples[ i + levelSize ];
        // Each parallel index k touches only positions i and i+levelSize with i ≡ k, so the tasks
        // of one level never write the same element.
        samples[ i ] = arrayI + wArrayWPlusLevelSize;
        samples[ i + levelSize ] = arrayI - wArrayWPlusLevelSize;
      }
    }

    /// <summary>
    ///   the BluesteinSequence
    /// </summary>
    /// <param name="n">the input sample length to calcualte the sequences</param>
    /// <returns>the complex valued array containing the e^{i pi k^2/n}</returns>
    private static Complex[] BluesteinSequence( int n )
    {
      // calculate the bluestein sequence chirp
      double piByN = Math.PI / n;
      // i*i is taken in long and modulo 2n, because the angle repeats every 2n and this keeps it
      // small enough for float precision.
      var result = new Complex[ n ];
      for( var i = 0; i < result.Length; i++ )
      {
        // direct evaluation of e^{i pi k^2/n}
        double arg = piByN * ( ( long )i * i % ( 2L * n ) );
        result[ i ].Real = ( float )Math.Cos( arg );
        result[ i ].Imag = ( float )Math.Sin( arg );
      }
      return result;
    }

    /// <summary>
    ///   powers of 2 are needed and therefore represent a subset of all integer numbers
    /// </summary>
    /// <param name="number">the input number for the tet</param>
    /// <returns>true is input was power of 2 false in any other case</returns>
    private static bool IsPowerOfTwo( this int number )
    {
      // Zero and negative values are never powers of two; for a positive value, subtracting one
      // clears the single set bit only for a power.
      return number > 0 && ( number & ( number - 1 ) ) == 0;
    }

    #endregion //END OF PRIVATE MEMBERS
  }
}
