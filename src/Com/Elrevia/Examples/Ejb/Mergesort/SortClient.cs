/*
 * Runs a client that finds a remote Sort bean through the CORBA naming service and checks its Sort
 * results on integer, mixed numeric and string vectors. Value factories for both comparator types
 * are registered on the ORB first, because the comparators are created through them and then sent
 * by value with each Sort call. Each result goes to Verify, which stops the process unless the
 * output holds the same elements as the input in nondecreasing comparator order.
 */
using System;
using System.Collections;
using J2ee.Javax.Naming;
using Org.Omg.CosNaming;
using Org.Omg.CORBA;



using J2ee.Javax.Ejb;
using J2ee.Java.Util;
using J2ee.Java.Lang;
using J2ee.Common;




namespace Com.Elrevia.Examples.Ejb.Mergesort
{

	public class SortClient
	{

		/// <summary>
		/// Exits with code 1 instead of throwing, so one failed check ends the whole run and skips
		/// the bean removal and ORB shutdown in Main.
		/// </summary>
		private static void AssertTrue(bool assertion)
		{
			if (!assertion)
			{
				Console.WriteLine(new System.Exception("Assertion failed!").StackTrace);
				System.Environment.Exit(1);
			}
		}

		private static void  Verify(Vector _in, Vector _out, SerializableComparator comparator)
		{
			
			Console.WriteLine("in:  " + _in);
			Console.WriteLine("out: " + _out);
			
			AssertTrue(_in.Size() == _out.Size());
			
			// One matching element is removed from the cloned input for each output element.
			// RemoveElement therefore fails on a value the input lacks, or on a duplicate beyond
			// the input's count, so with equal sizes the output must be a permutation of the
			// input.
			J2ee.Java.Util.Vector m_comparator = (J2ee.Java.Util.Vector) J2eeUtil.ConvToObject(_in._Clone());
			for (int i = 0; i < _out.Size(); i++)
			{
				AssertTrue(m_comparator.RemoveElement(_out.ElementAt(i)));
			}

			// An empty result has no pairs to check; otherwise each neighbouring pair must compare
			// <= 0, so equal values may sit side by side.
			if (_out.Size() > 0)
			{
				Any prev = _out.ElementAt(0);
				for (int i = 1; i < _out.Size(); i++)
				{
					AssertTrue(((J2ee.Java.Util.Comparator) comparator).Compare(prev, _out.ElementAt(i)) <= 0);
					prev = _out.ElementAt(i);
				}
			}
		}
		
		public static void  Main(System.String[] args)
		{
			System.Collections.Hashtable props = new System.Collections.Hashtable();
			props.Add("J2ee.preloadJavaClasses", "true");
			Org.Omg.CORBA.ORB rmiserverListener = Org.Omg.CORBA.ORB.Init(args, props);
			// Create and register our value factories
			
			// NumberComparator simulates numerical comparisons (integers, floats, bytes, etc..)
			((Org.Omg.CORBA_2_3.ORB) rmiserverListener).Register_Value_Factory(NumberComparatorHelper.Id(), new NumberComparatorDefaultFactory());
			((Org.Omg.CORBA_2_3.ORB) rmiserverListener).Register_Value_Factory(StringComparatorHelper.Id(), new StringComparatorDefaultFactory());

			try
			{
				// Resolves the path mergesort/remote/sort one naming context at a time, narrowing
				// each step to its expected type.
				NamingContextExt rootContext = NamingContextExtHelper.Narrow(rmiserverListener.Resolve_Initial_References("NameService"));
				rootContext = NamingContextExtHelper.Narrow(rootContext.Resolve(rootContext.To_Name("mergesort")));
				rootContext = NamingContextExtHelper.Narrow(rootContext.Resolve(rootContext.To_Name("remote")));
				SortHome home = SortHomeHelper.Narrow(rootContext.Resolve(rootContext.To_Name("sort")));
				// The one bean created here serves all four test cases and is released by
				// obj.Remove at the end.
				Sort obj = home.Create();
				
				// Created through the factory registered above; the same comparator is passed with
				// each Sort call and reused locally by Verify.
				NumberComparator numComparatorLocal = NumberComparatorHelper.Create(rmiserverListener);
				Vector ints = VectorHelper.Create(rmiserverListener);
				// The vector grows in steps, so Sort is checked on one element, then two, then the
				// ten values 1 to 10 in mixed order.
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 1)));
				Verify(ints, obj.Sort(ints, numComparatorLocal), numComparatorLocal);
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 2)));
				Verify(ints, obj.Sort(ints, numComparatorLocal), numComparatorLocal);
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 7)));
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 3)));
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 8)));
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 10)));
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 4)));
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 9)));
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 5)));
				ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, 6)));
				Verify(ints, obj.Sort(ints, numComparatorLocal), numComparatorLocal);
				
				numComparatorLocal = NumberComparatorHelper.Create(rmiserverListener);
				int seed = System.DateTime.Now.Millisecond;
				seed = 781;
				// The printed seed lets this case be rerun with the same eight values, each from 0
				// to 99.
				Console.WriteLine("seed = " + seed);
				System.Random random = new System.Random(seed);
				ints = VectorHelper.Create(rmiserverListener);
				for (int i = 0; i < 8; i++)
					ints.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, random.Next(100))));
				Vector sorted = obj.Sort(ints, numComparatorLocal);
				Verify(ints, sorted, numComparatorLocal);
				
				numComparatorLocal = NumberComparatorHelper.Create(rmiserverListener);
				// Each element uses a different numeric wrapper type, to check that
				// NumberComparator orders mixed kinds of number together.
				random = new Random(DateTime.Now.Millisecond);
				Vector numberVector = VectorHelper.Create(rmiserverListener);
				numberVector.AddElement(J2eeUtil.ConvToAny(ByteHelper.Create(rmiserverListener, (byte) random.Next(100))));
				numberVector.AddElement(J2eeUtil.ConvToAny(DoubleHelper.Create(rmiserverListener, (double) random.Next(100))));
				numberVector.AddElement(J2eeUtil.ConvToAny(FloatHelper.Create(rmiserverListener, (float) random.Next(100))));
				numberVector.AddElement(J2eeUtil.ConvToAny(IntegerHelper.Create(rmiserverListener, random.Next(100))));
				numberVector.AddElement(J2eeUtil.ConvToAny(LongHelper.Create(rmiserverListener, (long) random.Next(100))));
				numberVector.AddElement(J2eeUtil.ConvToAny(ShortHelper.Create(rmiserverListener, (short) random.Next(100))));
				
				sorted = obj.Sort(numberVector, numComparatorLocal);
				Verify(numberVector, sorted, numComparatorLocal);
				
				StringComparator stringComparatorLocal = StringComparatorHelper.Create(rmiserverListener);
				Vector strings = VectorHelper.Create(rmiserverListener);
				strings.AddElement(J2eeUtil.ConvToAny("this"));
				strings.AddElement(J2eeUtil.ConvToAny("is"));
				strings.AddElement(J2eeUtil.ConvToAny("a"));
				strings.AddElement(J2eeUtil.ConvToAny("test"));
				// With the string comparator the expected output is a, is, test, this.
				Verify(strings, obj.Sort(strings, stringComparatorLocal), stringComparatorLocal);
				
				// Skipped if any earlier step throws, since control then jumps to a catch block.
				obj.Remove();
			}
			catch (ThrowableEx ex)
			{
				Console.WriteLine("Msg : " + ex.value.message);
				ex.value.PrintStackTrace();
			}
			catch (Org.Omg.CORBA.SystemException corbaEx)
			{
				Console.WriteLine("A CORBA System exception has been intercepted");
				Console.WriteLine("Msg : " + corbaEx.Message);
				Console.WriteLine(corbaEx.StackTrace);
			}
			catch (System.Exception ex)
			{
				Console.WriteLine("Msg : " + ex.Message);
				Console.WriteLine(ex.StackTrace);
			}
			
			// Runs whether the tests passed or an exception was caught; true asks the ORB to wait
			// for pending work to complete.
			rmiserverListener.Shutdown(true); // shutdown the server listener too..
		}
	}
}
