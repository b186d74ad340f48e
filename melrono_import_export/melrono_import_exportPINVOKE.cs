/*
 * Declares the managed entry points into the native melrono_import_export library, with one static
 * extern method for each exported CSharp_ symbol. They are grouped by native type: int, float and
 * ID arrays, points, project times, transforms, materials, filters, resources, tasks, geometry
 * primitives, progress and log objects, and the 3D importer. A native object crosses the boundary
 * as a raw IntPtr when it is created or returned, and as a HandleRef in every later call, so its
 * managed wrapper stays reachable while the native code runs. Each type that has a new_ function
 * here also has a delete_ function, and calls on an instance take that instance's handle as their
 * first argument. The three helper fields are static, so each exists once per application domain
 * and is shared by every call through the class.
 */
using System;
using System.Runtime.InteropServices;

internal partial class melrono_import_exportPINVOKE {

  /// <summary>
  /// Built by a static field initializer, so there is one instance per application domain, living
  /// as long as the type. Its protected access lets derived types reach the same instance rather
  /// than creating their own.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// The narrow-string counterpart of the wide-string helper declared next. Like the exception
  /// helper, it is a single static instance created during the type's static initialization.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// This is the wide-string counterpart of the string helper, also held for the lifetime of the
  /// type. Every declaration below binds to "melrono_import_export" with no extension. On Windows the
  /// loader adds ".dll" and searches the usual paths, so renaming the native file breaks every call
  /// at its first use.
  /// </summary>
  static protected SWIGWStringHelper swigWStringHelper = new SWIGWStringHelper();


  /// <summary>
  /// The int array bindings start here. Each passes the array as a HandleRef, which carries the
  /// native pointer and keeps the managed wrapper reachable until the call returns. Without that, a
  /// finalizer could delete the native array while the native code is still using it. Clear takes
  /// only the handle and returns nothing, so a caller learns the new state by calling size
  /// afterwards.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_Clear")]
  public static extern void CMelronoIntArray_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends one 32-bit value. The int is passed by value, so later changes to the caller's
  /// variable do not reach the stored element.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_Add")]
  public static extern void CMelronoIntArray_Add(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The count comes back as uint, so an empty array reads 0 and the result is never negative. The
  /// index-based calls below take a signed int, so a count above int.MaxValue (2147483647) cannot
  /// be used as an index bound without a range check.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_size")]
  public static extern uint CMelronoIntArray_size(HandleRef jarg1);

  /// <summary>
  /// Also returned as an unsigned count, read from the same native object as size. Reading both
  /// with no Add, Insert or Remove call in between gives a pair that belongs together.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_capacity")]
  public static extern uint CMelronoIntArray_capacity(HandleRef jarg1);

  /// <summary>
  /// The request is a uint, so a managed int must be checked before it is cast. An unchecked cast
  /// of -1 becomes 4294967295 and asks the native side for about four billion slots.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_reserve")]
  public static extern void CMelronoIntArray_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The three constructors differ only by entry-point suffix: _0 takes no arguments, _1 takes
  /// another array's handle, and _2 takes an int. Each returns a bare IntPtr that carries no
  /// lifetime, so nothing frees the native object unless the pointer reaches
  /// delete_CMelronoIntArray.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoIntArray__SWIG_0")]
  public static extern IntPtr new_CMelronoIntArray__SWIG_0();

  /// <summary>
  /// The source array goes in as a HandleRef, so its wrapper cannot be finalized while the native
  /// constructor reads from it.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoIntArray__SWIG_1")]
  public static extern IntPtr new_CMelronoIntArray__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Unlike reserve, this int is signed, so a negative value reaches the native side unchanged;
  /// callers check the sign themselves.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoIntArray__SWIG_2")]
  public static extern IntPtr new_CMelronoIntArray__SWIG_2(int jarg1);

  /// <summary>
  /// Returns the element as a plain int. The index is signed and no managed check runs first, so
  /// callers keep 0 &lt;= index &lt; size before calling.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_getitemcopy")]
  public static extern int CMelronoIntArray_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Has exactly the same managed signature as getitemcopy. For an int element, both hand back a
  /// 32-bit value that the marshaler copies, so the managed caller gets an independent int either
  /// way.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_getitem")]
  public static extern int CMelronoIntArray_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The arguments are the array, the index and the value, in that order. Because the last two are
  /// both int, swapping them compiles without warning and writes the index value into the slot
  /// named by the value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_setitem")]
  public static extern void CMelronoIntArray_setitem(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Both arguments are array handles, the target first and the source second. Each wrapper is kept
  /// alive by its own HandleRef for the duration of the call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_AddRange")]
  public static extern void CMelronoIntArray_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The range is given as two ints. The result is a new native array that the caller owns and must
  /// free through delete_CMelronoIntArray.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_GetRange")]
  public static extern IntPtr CMelronoIntArray_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Takes the array, the position and then the value. As with setitem, both trailing parameters
  /// are int, so only the argument order tells them apart.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_Insert")]
  public static extern void CMelronoIntArray_Insert(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The position comes before the source array handle, the same order that SetRange uses. Here the
  /// types differ (int, HandleRef), so a swap does not compile.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_InsertRange")]
  public static extern void CMelronoIntArray_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes by position. Remove, further down, removes by value instead and reports whether
  /// anything matched.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_RemoveAt")]
  public static extern void CMelronoIntArray_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes its range as two ints, like GetRange and the ranged Reverse overload, and returns
  /// nothing, so the effect is seen through size afterwards.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_RemoveRange")]
  public static extern void CMelronoIntArray_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// A static entry point with no array handle, only a value and a count. It returns a fresh array
  /// pointer, which has to be wrapped and later passed to delete_CMelronoIntArray, the same as a
  /// constructor's result. Both arguments are int, so value and count can be swapped without a
  /// compile error.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_Repeat")]
  public static extern IntPtr CMelronoIntArray_Repeat(int jarg1, int jarg2);

  /// <summary>
  /// The _0 overload takes only the handle and works on the whole array; the _1 overload adds two
  /// ints that bound the part to reverse.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_Reverse__SWIG_0")]
  public static extern void CMelronoIntArray_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// The two ints follow the handle, as in RemoveRange and GetRange. Neither overload returns a
  /// status.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_Reverse__SWIG_1")]
  public static extern void CMelronoIntArray_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Writes the contents of the source array into the target starting at the given int position,
  /// passing the source as a HandleRef. It returns nothing.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_SetRange")]
  public static extern void CMelronoIntArray_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Has no [return: MarshalAs(UnmanagedType.U1)], so the result is marshaled as a four-byte Win32
  /// BOOL and any nonzero 32-bit value reads as true. The ID, point, duration and time predicates
  /// later in the class use the one-byte form instead.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_Contains")]
  public static extern bool CMelronoIntArray_Contains(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Searches by value and returns a signed int position. Paired with LastIndexOf, it lets a caller
  /// find the first and last occurrences of a value that appears more than once.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_IndexOf")]
  public static extern int CMelronoIntArray_IndexOf(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same arguments and int result as IndexOf, searching from the other end. For an array with one
  /// match, both calls return the same position.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_LastIndexOf")]
  public static extern int CMelronoIntArray_LastIndexOf(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removes by value and reports the outcome through the same four-byte BOOL marshaling as
  /// Contains. To remove every copy of a duplicated value, call it repeatedly until it returns
  /// false.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntArray_Remove")]
  public static extern bool CMelronoIntArray_Remove(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Releases the native array behind the handle. After this the stored pointer dangles, so the
  /// owning wrapper clears its handle as part of the same disposal step. Otherwise a later Dispose
  /// or finalizer would pass the freed pointer in again.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoIntArray")]
  public static extern void delete_CMelronoIntArray(HandleRef jarg1);

  /// <summary>
  /// The float array bindings mirror the int array set one for one. Element values become float,
  /// while positions stay int and size, capacity and reserve stay uint.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_Clear")]
  public static extern void CMelronoFloatArray_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends one 32-bit float. An int argument converts to float implicitly, so integer literals
  /// can be passed here without a cast.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_Add")]
  public static extern void CMelronoFloatArray_Add(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Same uint count as the int array's size: 0 for an empty array and never negative.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_size")]
  public static extern uint CMelronoFloatArray_size(HandleRef jarg1);

  /// <summary>
  /// Unsigned like size. Compare the two only after the calls that change the array have returned.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_capacity")]
  public static extern uint CMelronoFloatArray_capacity(HandleRef jarg1);

  /// <summary>
  /// Takes a uint request. A negative int cast to uint becomes a huge value, for example -1 becomes
  /// 4294967295, so check the sign first.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_reserve")]
  public static extern void CMelronoFloatArray_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Parameterless constructor returning a raw pointer, which is released later through
  /// delete_CMelronoFloatArray.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoFloatArray__SWIG_0")]
  public static extern IntPtr new_CMelronoFloatArray__SWIG_0();

  /// <summary>
  /// Builds a new array from another float array's handle. The source wrapper stays reachable for
  /// the call through HandleRef.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoFloatArray__SWIG_1")]
  public static extern IntPtr new_CMelronoFloatArray__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Its single argument is an int even though the elements are float, the same signature as the
  /// int array's _2 constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoFloatArray__SWIG_2")]
  public static extern IntPtr new_CMelronoFloatArray__SWIG_2(int jarg1);

  /// <summary>
  /// Returns the element as a float on the native return path. The int index is not range-checked
  /// on the managed side.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_getitemcopy")]
  public static extern float CMelronoFloatArray_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same managed signature as getitemcopy; both yield a float that the marshaler copies into the
  /// managed caller.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_getitem")]
  public static extern float CMelronoFloatArray_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The arguments are the array, the int index and the float value. An int passed in the value
  /// position still compiles, because int converts to float implicitly.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_setitem")]
  public static extern void CMelronoFloatArray_setitem(HandleRef jarg1, int jarg2, float jarg3);

  /// <summary>
  /// Appends the elements of the second array to the first. Both arguments are HandleRefs, each
  /// keeping its own wrapper alive during the call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_AddRange")]
  public static extern void CMelronoFloatArray_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same shape as the int GetRange: two ints describe the range, and the result is a new native
  /// pointer, here for a float array.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_GetRange")]
  public static extern IntPtr CMelronoFloatArray_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Position then value. Because the value is float, passing a float variable as the index fails
  /// to compile, but an int passed as the value does not.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_Insert")]
  public static extern void CMelronoFloatArray_Insert(HandleRef jarg1, int jarg2, float jarg3);

  /// <summary>
  /// The int position precedes the source handle, matching SetRange's order.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_InsertRange")]
  public static extern void CMelronoFloatArray_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes by position and returns nothing. Remove, below, works by value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_RemoveAt")]
  public static extern void CMelronoFloatArray_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes the range as two ints, like GetRange and the ranged Reverse overload.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_RemoveRange")]
  public static extern void CMelronoFloatArray_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The value comes first and the count second. A float variable passed as the count does not
  /// compile, because float has no implicit conversion to int, while an int passed as the value
  /// compiles silently.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_Repeat")]
  public static extern IntPtr CMelronoFloatArray_Repeat(float jarg1, int jarg2);

  /// <summary>
  /// Takes only the handle and acts on the whole array.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_Reverse__SWIG_0")]
  public static extern void CMelronoFloatArray_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Adds two ints after the handle to bound the part to reverse, like the int array's _1 overload.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_Reverse__SWIG_1")]
  public static extern void CMelronoFloatArray_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Writes the source array's elements into the target from the int position onward, and returns
  /// nothing.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_SetRange")]
  public static extern void CMelronoFloatArray_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Looks for a float value and returns a four-byte BOOL, like the int version, so any nonzero
  /// result reads as true.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_Contains")]
  public static extern bool CMelronoFloatArray_Contains(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Returns the first position of the float value as an int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_IndexOf")]
  public static extern int CMelronoFloatArray_IndexOf(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Returns the last matching position. With one match it equals IndexOf's result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_LastIndexOf")]
  public static extern int CMelronoFloatArray_LastIndexOf(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Removes by value and reports through a four-byte BOOL. Repeat the call to remove duplicates.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoFloatArray_Remove")]
  public static extern bool CMelronoFloatArray_Remove(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Releases the native float array. The wrapper must stop using its handle afterwards.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoFloatArray")]
  public static extern void delete_CMelronoFloatArray(HandleRef jarg1);

  /// <summary>
  /// The ID array bindings follow the same shape, but the elements are native objects. Add, Insert,
  /// setitem and Repeat take an element HandleRef, and getitem and getitemcopy return an IntPtr.
  /// There are no Contains, IndexOf, LastIndexOf or Remove entry points for this array, so a search
  /// is done by reading elements and comparing them with CMelronoID_equal.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_Clear")]
  public static extern void CMelronoIDArray_Clear(HandleRef jarg1);

  /// <summary>
  /// The element goes in as a HandleRef, which keeps the ID wrapper alive only until this call
  /// returns. Nothing in the declaration ties the ID's later lifetime to the array.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_Add")]
  public static extern void CMelronoIDArray_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the element count as a uint, like the other arrays.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_size")]
  public static extern uint CMelronoIDArray_size(HandleRef jarg1);

  /// <summary>
  /// Unsigned capacity read from the same native object as size.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_capacity")]
  public static extern uint CMelronoIDArray_capacity(HandleRef jarg1);

  /// <summary>
  /// Takes a uint request, so negative managed values need a check before they are cast.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_reserve")]
  public static extern void CMelronoIDArray_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Parameterless constructor returning a raw pointer for later release through
  /// delete_CMelronoIDArray.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoIDArray__SWIG_0")]
  public static extern IntPtr new_CMelronoIDArray__SWIG_0();

  /// <summary>
  /// Builds the new array from another ID array's handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoIDArray__SWIG_1")]
  public static extern IntPtr new_CMelronoIDArray__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes a single int argument, like the constructors of the other arrays.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoIDArray__SWIG_2")]
  public static extern IntPtr new_CMelronoIDArray__SWIG_2(int jarg1);

  /// <summary>
  /// Returns a bare IntPtr rather than a value. The declaration carries no ownership information,
  /// so the wrapper that receives the pointer decides whether it ever passes it to
  /// delete_CMelronoID.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_getitemcopy")]
  public static extern IntPtr CMelronoIDArray_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same managed signature as getitemcopy. The two differ only by entry point, so swapping one for
  /// the other compiles without complaint.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_getitem")]
  public static extern IntPtr CMelronoIDArray_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The arguments are the array, the int position and the element handle. The element's wrapper
  /// stays alive only for this call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_setitem")]
  public static extern void CMelronoIDArray_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Appends the elements of the second ID array to the first; both arrays are passed as handles.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_AddRange")]
  public static extern void CMelronoIDArray_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Two ints describe the range, and the result is a new ID array pointer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_GetRange")]
  public static extern IntPtr CMelronoIDArray_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The position is an int and the element is a HandleRef, so the argument types keep them from
  /// being swapped.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_Insert")]
  public static extern void CMelronoIDArray_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The position precedes the source array handle, the same order SetRange uses.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_InsertRange")]
  public static extern void CMelronoIDArray_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes the element at the int position.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_RemoveAt")]
  public static extern void CMelronoIDArray_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes the range as two ints, like GetRange.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_RemoveRange")]
  public static extern void CMelronoIDArray_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The element comes as a HandleRef followed by the int count, and the result is a fresh array
  /// pointer owned by whoever wraps it.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_Repeat")]
  public static extern IntPtr CMelronoIDArray_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes only the handle and works on the whole array.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_Reverse__SWIG_0")]
  public static extern void CMelronoIDArray_Reverse__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Adds two ints bounding the part to reverse.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_Reverse__SWIG_1")]
  public static extern void CMelronoIDArray_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Writes the source array's elements from the int position onward.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIDArray_SetRange")]
  public static extern void CMelronoIDArray_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the native ID array. The wrapper clears its stored pointer so that no second release
  /// happens.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoIDArray")]
  public static extern void delete_CMelronoIDArray(HandleRef jarg1);

  /// <summary>
  /// Each call crosses into native code just to read an int, so code that needs the value often can
  /// read it once and keep it. The result is a plain int, not a managed bool.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_TRUE_get")]
  public static extern int TRUE_get();

  /// <summary>
  /// The counterpart of TRUE_get, also an int read through a native call on every use.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_FALSE_get")]
  public static extern int FALSE_get();

  /// <summary>
  /// Reads one version part through a static call that needs no instance. A full version takes four
  /// calls: MAJOR, MINOR, PATCH and BUILD_NUMBER, joined in that order.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProductVersion_MAJOR")]
  public static extern int CMelronoProductVersion_MAJOR();

  /// <summary>
  /// Another static int read; no handle is needed.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProductVersion_MINOR")]
  public static extern int CMelronoProductVersion_MINOR();

  /// <summary>
  /// Static like MAJOR and MINOR, returning an int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProductVersion_PATCH")]
  public static extern int CMelronoProductVersion_PATCH();

  /// <summary>
  /// The last of the four version parts, read the same way.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProductVersion_BUILD_NUMBER")]
  public static extern int CMelronoProductVersion_BUILD_NUMBER();

  /// <summary>
  /// Creates an instance even though none of the version getters above take a handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoProductVersion")]
  public static extern IntPtr new_CMelronoProductVersion();

  /// <summary>
  /// Releases an instance made by new_CMelronoProductVersion.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoProductVersion")]
  public static extern void delete_CMelronoProductVersion(HandleRef jarg1);

  /// <summary>
  /// Returns a managed string with no MarshalAs attribute. The marshaler reads the native result as
  /// a null-terminated string under the default ANSI character set and copies it into a new
  /// System.String.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoBuildTime_date")]
  public static extern string CMelronoBuildTime_date();

  /// <summary>
  /// Same string marshaling as the date getter, and equally static, with no handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoBuildTime_time")]
  public static extern string CMelronoBuildTime_time();

  /// <summary>
  /// As with the version type, the getters are static, so reading the build time needs no instance.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoBuildTime")]
  public static extern IntPtr new_CMelronoBuildTime();

  /// <summary>
  /// Releases an instance made by new_CMelronoBuildTime.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoBuildTime")]
  public static extern void delete_CMelronoBuildTime(HandleRef jarg1);

  /// <summary>
  /// Creates a native string with no text. Many setters further down take their text as a
  /// HandleRef, so a native string object has to exist before they can be called.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoString__SWIG_0")]
  public static extern IntPtr new_CMelronoString__SWIG_0();

  /// <summary>
  /// The text is marshaled as LPWStr: the marshaler passes a null-terminated UTF-16 buffer for the
  /// duration of the call, and a null managed string arrives as a null pointer. The plain string
  /// parameters of the progress and log calls use the default ANSI marshaling, so only this path
  /// keeps characters outside the ANSI code page.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoString__SWIG_1")]
  public static extern IntPtr new_CMelronoString__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  /// <summary>
  /// The one-byte U1 return matches a one-byte native bool, so only that byte is read.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoString_IsEmpty")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoString_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// Releases the native string. Any object that was given this string's handle must no longer
  /// depend on it.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoString")]
  public static extern void delete_CMelronoString(HandleRef jarg1);

  /// <summary>
  /// Only a parameterless constructor is bound for IDs. The value is filled in by generate, and all
  /// comparisons run natively through equal, compare, less and greater.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoID")]
  public static extern IntPtr new_CMelronoID();

  /// <summary>
  /// isValid and isNULL are separate native predicates. Nothing in the declarations makes one the
  /// negation of the other, so call the one that matches the question being asked.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_isValid")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoID_isValid(HandleRef jarg1);

  /// <summary>
  /// Returns a one-byte bool, like isValid.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_isNULL")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoID_isNULL(HandleRef jarg1);

  /// <summary>
  /// Fills the ID in place and reports success as a one-byte bool. Test the result instead of
  /// assuming the ID now holds a value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_generate")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoID_generate(HandleRef jarg1);

  /// <summary>
  /// clear and unset share the same shape: the handle in, nothing back.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_clear")]
  public static extern void CMelronoID_clear(HandleRef jarg1);

  /// <summary>
  /// Same signature as clear but a different entry point, so they cannot be told apart by type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_unset")]
  public static extern void CMelronoID_unset(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer rather than a marshaled string, so no text conversion happens here. The
  /// caller has to wrap the pointer and see to its release.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_toString")]
  public static extern IntPtr CMelronoID_toString(HandleRef jarg1);

  /// <summary>
  /// Takes one HandleRef per operand, which keeps both ID wrappers alive until the comparison
  /// returns.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_equal")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoID_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A separate native entry point, not computed in managed code from equal.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_not_equal")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoID_not_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns an int ordering from two handles. less and greater give the single relations directly,
  /// without the caller having to interpret that int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_compare")]
  public static extern int CMelronoID_compare(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One-byte bool result, two ID operands.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_less")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoID_less(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Mirrors less with the operands in the same order.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoID_greater")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoID_greater(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native ID. Copies made into arrays through Add or setitem are reached through
  /// their own pointers.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoID")]
  public static extern void delete_CMelronoID(HandleRef jarg1);

  /// <summary>
  /// Points are built in three ways: _0 with no arguments, _1 from another point's handle, and _2
  /// from x then y floats.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint2D__SWIG_0")]
  public static extern IntPtr new_CMelronoPoint2D__SWIG_0();

  /// <summary>
  /// Copy constructor; the source point's wrapper stays reachable through HandleRef during the
  /// call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint2D__SWIG_1")]
  public static extern IntPtr new_CMelronoPoint2D__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// x comes first and y second, as two floats.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint2D__SWIG_2")]
  public static extern IntPtr new_CMelronoPoint2D__SWIG_2(float jarg1, float jarg2);

  /// <summary>
  /// Setters change the point in place. There is no combined setter for 2D points, unlike Point3D's
  /// set, which takes all three coordinates in one call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_setX")]
  public static extern void CMelronoPoint2D_setX(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Changes y in place and returns nothing.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_setY")]
  public static extern void CMelronoPoint2D_setY(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Returns the coordinate as a float. Each read is a separate native call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_getX")]
  public static extern float CMelronoPoint2D_getX(HandleRef jarg1);

  /// <summary>
  /// Reads y through its own native call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_getY")]
  public static extern float CMelronoPoint2D_getY(HandleRef jarg1);

  /// <summary>
  /// A binary operator that returns a new point pointer and leaves both operands unchanged. The
  /// caller owns the result and releases it through delete_CMelronoPoint2D.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_sub")]
  public static extern IntPtr CMelronoPoint2D_sub(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Like sub, it returns a new point, and sub_assign and add_assign further down are the in-place
  /// forms.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_add")]
  public static extern IntPtr CMelronoPoint2D_add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Equality is decided natively on the float coordinates and returned as a one-byte bool.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_eq")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoPoint2D_eq(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Its own entry point rather than a negation of eq in managed code.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_neq")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoPoint2D_neq(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Scales the point in place by a float and returns nothing.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_mult_assign")]
  public static extern void CMelronoPoint2D_mult_assign(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Divides in place by a float; the managed side adds no check before the call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_div_assign")]
  public static extern void CMelronoPoint2D_div_assign(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Changes the first point in place using the second point's handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_sub_assign")]
  public static extern void CMelronoPoint2D_sub_assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// In-place counterpart of add; returns nothing.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_add_assign")]
  public static extern void CMelronoPoint2D_add_assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Negates the point in place rather than returning a negated copy.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2D_negate")]
  public static extern void CMelronoPoint2D_negate(HandleRef jarg1);

  /// <summary>
  /// Releases the native 2D point, including any point returned by sub or add.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoPoint2D")]
  public static extern void delete_CMelronoPoint2D(HandleRef jarg1);

  /// <summary>
  /// Same three constructor forms as Point2D, with a third float for z in _2.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint3D__SWIG_0")]
  public static extern IntPtr new_CMelronoPoint3D__SWIG_0();

  /// <summary>
  /// Copy constructor taking another 3D point's handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint3D__SWIG_1")]
  public static extern IntPtr new_CMelronoPoint3D__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Coordinates in x, y, z order after nothing else; there is no handle argument.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint3D__SWIG_2")]
  public static extern IntPtr new_CMelronoPoint3D__SWIG_2(float jarg1, float jarg2, float jarg3);

  /// <summary>
  /// Changes x in place.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_setX")]
  public static extern void CMelronoPoint3D_setX(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Changes y in place.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_setY")]
  public static extern void CMelronoPoint3D_setY(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Changes z in place.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_setZ")]
  public static extern void CMelronoPoint3D_setZ(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Sets x, y and z in one native call instead of three. The floats follow the handle in x, y, z
  /// order.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_set")]
  public static extern void CMelronoPoint3D_set(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  /// <summary>
  /// Returns x as a float.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_getX")]
  public static extern float CMelronoPoint3D_getX(HandleRef jarg1);

  /// <summary>
  /// Returns y as a float.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_getY")]
  public static extern float CMelronoPoint3D_getY(HandleRef jarg1);

  /// <summary>
  /// Returns z as a float.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_getZ")]
  public static extern float CMelronoPoint3D_getZ(HandleRef jarg1);

  /// <summary>
  /// Works in place and returns nothing. length and dotProduct, which follow, return floats
  /// directly.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_normalize")]
  public static extern void CMelronoPoint3D_normalize(HandleRef jarg1);

  /// <summary>
  /// Returns a float computed natively from the point.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_length")]
  public static extern float CMelronoPoint3D_length(HandleRef jarg1);

  /// <summary>
  /// Takes two point handles and returns a float, not a new point.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_dotProduct")]
  public static extern float CMelronoPoint3D_dotProduct(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new point pointer and leaves both operands unchanged.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_sub")]
  public static extern IntPtr CMelronoPoint3D_sub(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new point pointer, like sub.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_add")]
  public static extern IntPtr CMelronoPoint3D_add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes two point handles and returns a new point pointer. mult_assign, by contrast, takes a
  /// float scalar and changes the first operand in place.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_mult")]
  public static extern IntPtr CMelronoPoint3D_mult(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One-byte bool equality decided natively.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_eq")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoPoint3D_eq(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Separate native entry point from eq.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_neq")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoPoint3D_neq(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Scales in place by a float.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_mult_assign")]
  public static extern void CMelronoPoint3D_mult_assign(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Divides in place by a float.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_div_assign")]
  public static extern void CMelronoPoint3D_div_assign(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Changes the first operand in place using the second.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_sub_assign")]
  public static extern void CMelronoPoint3D_sub_assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// In-place addition of the second point into the first.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_add_assign")]
  public static extern void CMelronoPoint3D_add_assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Negates in place.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3D_negate")]
  public static extern void CMelronoPoint3D_negate(HandleRef jarg1);

  /// <summary>
  /// Releases the native 3D point, including results of sub, add and mult.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoPoint3D")]
  public static extern void delete_CMelronoPoint3D(HandleRef jarg1);

  /// <summary>
  /// Four constructors: none, copy, two ints and four ints. The meaning of each int is fixed by the
  /// native constructor, so keep the argument order exactly as the native side defines it.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoProjectDuration__SWIG_0")]
  public static extern IntPtr new_CMelronoProjectDuration__SWIG_0();

  /// <summary>
  /// Copies another duration through its handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoProjectDuration__SWIG_1")]
  public static extern IntPtr new_CMelronoProjectDuration__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Two ints after nothing else; their order matters because both are int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoProjectDuration__SWIG_2")]
  public static extern IntPtr new_CMelronoProjectDuration__SWIG_2(int jarg1, int jarg2);

  /// <summary>
  /// Four ints, all of the same type, so a swap compiles without warning.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoProjectDuration__SWIG_3")]
  public static extern IntPtr new_CMelronoProjectDuration__SWIG_3(int jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// One-byte bool telling whether the duration holds a value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_isValid")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectDuration_isValid(HandleRef jarg1);

  /// <summary>
  /// Clears the duration in place; isValid is the way to observe the result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_unset")]
  public static extern void CMelronoProjectDuration_unset(HandleRef jarg1);

  /// <summary>
  /// Returns a new duration pointer owned by the caller.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_sub")]
  public static extern IntPtr CMelronoProjectDuration_sub(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Like sub, it returns a new pointer rather than changing an operand.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_add")]
  public static extern IntPtr CMelronoProjectDuration_add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// In-place form that changes the first duration.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_sub_assign")]
  public static extern void CMelronoProjectDuration_sub_assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// In-place addition into the first duration.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_add_assign")]
  public static extern void CMelronoProjectDuration_add_assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Six comparisons follow, each its own native entry point with a one-byte bool return. None is
  /// derived in managed code from another.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_eq")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectDuration_eq(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Native inequality, separate from eq.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_neq")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectDuration_neq(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Strict ordering between two durations.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_less")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectDuration_less(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Mirrors less with the operands in the same order.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_greater")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectDuration_greater(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Its own entry point, not less combined with eq.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_less_or_equal")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectDuration_less_or_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Its own entry point, not greater combined with eq.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectDuration_greater_or_equal")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectDuration_greater_or_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases a duration, including results of sub and add.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoProjectDuration")]
  public static extern void delete_CMelronoProjectDuration(HandleRef jarg1);

  /// <summary>
  /// Unlike most types here, times have no parameterless or copy constructor. _0 takes one 64-bit
  /// long, and _1 takes five ints.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoProjectTime__SWIG_0")]
  public static extern IntPtr new_CMelronoProjectTime__SWIG_0(long jarg1);

  /// <summary>
  /// Five ints of the same type, so their order can only be checked by reading the native
  /// constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoProjectTime__SWIG_1")]
  public static extern IntPtr new_CMelronoProjectTime__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// The two sub overloads have identical managed signatures, two HandleRefs returning an IntPtr,
  /// and differ only by entry point. Because HandleRef erases the wrapper's type, the compiler
  /// cannot steer the choice; the caller picks the entry point whose native second operand matches
  /// the handle being passed.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_sub__SWIG_0")]
  public static extern IntPtr CMelronoProjectTime_sub__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same managed signature as sub_0; choose between them by entry point, not by argument type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_sub__SWIG_1")]
  public static extern IntPtr CMelronoProjectTime_sub__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a new time pointer owned by the caller.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_add")]
  public static extern IntPtr CMelronoProjectTime_add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Changes the first time in place.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_add_assign")]
  public static extern void CMelronoProjectTime_add_assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// In-place subtraction; a single entry point, unlike the two sub overloads.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_sub_assign")]
  public static extern void CMelronoProjectTime_sub_assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One-byte bool result from a native comparison of two times.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_equal")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectTime_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Native inequality, separate from equal.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_not_equal")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectTime_not_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Strict ordering between two times.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_less")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectTime_less(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Mirrors less.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_greater")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectTime_greater(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Its own entry point rather than a combination of less and equal.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_less_or_equal")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectTime_less_or_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Its own entry point rather than a combination of greater and equal.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoProjectTime_greater_or_equal")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoProjectTime_greater_or_equal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases a time, including results of add and sub.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoProjectTime")]
  public static extern void delete_CMelronoProjectTime(HandleRef jarg1);

  /// <summary>
  /// Colors come from nothing, from another color's handle, or from three floats.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoColorRGB__SWIG_0")]
  public static extern IntPtr new_CMelronoColorRGB__SWIG_0();

  /// <summary>
  /// Copy constructor from another color's handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoColorRGB__SWIG_1")]
  public static extern IntPtr new_CMelronoColorRGB__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Three floats, the same count that setColor takes after the handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoColorRGB__SWIG_2")]
  public static extern IntPtr new_CMelronoColorRGB__SWIG_2(float jarg1, float jarg2, float jarg3);

  /// <summary>
  /// Replaces all three components in one native call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoColorRGB_setColor")]
  public static extern void CMelronoColorRGB_setColor(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  /// <summary>
  /// Releases the native color. Objects that were given its handle through a setter must no longer
  /// depend on it.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoColorRGB")]
  public static extern void delete_CMelronoColorRGB(HandleRef jarg1);

  /// <summary>
  /// The point arrays use a different interface from the int, float and ID arrays: Add and Append
  /// return an int, GetSize returns a signed int, and GetUpperBound is a separate query.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint2DArray__SWIG_0")]
  public static extern IntPtr new_CMelronoPoint2DArray__SWIG_0();

  /// <summary>
  /// Copy constructor from another point array's handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint2DArray__SWIG_1")]
  public static extern IntPtr new_CMelronoPoint2DArray__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Adds a point by handle and returns an int, unlike the void Add of the int, float and ID
  /// arrays.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_Add")]
  public static extern int CMelronoPoint2DArray_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The two InsertAt overloads share the managed signature (handle, int, handle) and differ only
  /// by entry point.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_InsertAt__SWIG_0")]
  public static extern void CMelronoPoint2DArray_InsertAt__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Same arguments as InsertAt__SWIG_0; pick the entry point deliberately, since the compiler
  /// treats both alike.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_InsertAt__SWIG_1")]
  public static extern void CMelronoPoint2DArray_InsertAt__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes by int position.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_RemoveAt")]
  public static extern void CMelronoPoint2DArray_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a second array handle and returns an int, like Add.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_Append")]
  public static extern int CMelronoPoint2DArray_Append(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes two array handles in (target, source) order.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_Copy")]
  public static extern void CMelronoPoint2DArray_Copy(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the handle and empties the array.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_RemoveAll")]
  public static extern void CMelronoPoint2DArray_RemoveAll(HandleRef jarg1);

  /// <summary>
  /// Returns a signed int count, unlike the uint size of the other arrays.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_GetSize")]
  public static extern int CMelronoPoint2DArray_GetSize(HandleRef jarg1);

  /// <summary>
  /// A separate native call from GetSize. Read it once before a loop rather than on every pass.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_GetUpperBound")]
  public static extern int CMelronoPoint2DArray_GetUpperBound(HandleRef jarg1);

  /// <summary>
  /// Takes a signed int, so a negative value reaches the native side unchanged.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_SetSize")]
  public static extern void CMelronoPoint2DArray_SetSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the element as an IntPtr, which the caller wraps without owning by default.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_get")]
  public static extern IntPtr CMelronoPoint2DArray_get(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The arguments are the array, the int position and the point handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint2DArray_set")]
  public static extern void CMelronoPoint2DArray_set(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the native 2D point array.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoPoint2DArray")]
  public static extern void delete_CMelronoPoint2DArray(HandleRef jarg1);

  /// <summary>
  /// The 3D point arrays mirror the 2D interface: an int result from Add and Append, a signed
  /// GetSize and a separate GetUpperBound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint3DArray__SWIG_0")]
  public static extern IntPtr new_CMelronoPoint3DArray__SWIG_0();

  /// <summary>
  /// Copy constructor from another 3D point array.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPoint3DArray__SWIG_1")]
  public static extern IntPtr new_CMelronoPoint3DArray__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Adds a 3D point by handle and returns an int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_Add")]
  public static extern int CMelronoPoint3DArray_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Shares its managed signature with InsertAt__SWIG_1, so only the entry point tells them apart.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_InsertAt__SWIG_0")]
  public static extern void CMelronoPoint3DArray_InsertAt__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Same arguments as InsertAt__SWIG_0.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_InsertAt__SWIG_1")]
  public static extern void CMelronoPoint3DArray_InsertAt__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Removes by int position.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_RemoveAt")]
  public static extern void CMelronoPoint3DArray_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Appends another array's contents and returns an int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_Append")]
  public static extern int CMelronoPoint3DArray_Append(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes target and source array handles.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_Copy")]
  public static extern void CMelronoPoint3DArray_Copy(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Empties the array in place.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_RemoveAll")]
  public static extern void CMelronoPoint3DArray_RemoveAll(HandleRef jarg1);

  /// <summary>
  /// Returns a signed int count.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_GetSize")]
  public static extern int CMelronoPoint3DArray_GetSize(HandleRef jarg1);

  /// <summary>
  /// A separate native read from GetSize.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_GetUpperBound")]
  public static extern int CMelronoPoint3DArray_GetUpperBound(HandleRef jarg1);

  /// <summary>
  /// Takes a signed int size.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_SetSize")]
  public static extern void CMelronoPoint3DArray_SetSize(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns an element pointer as IntPtr.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_get")]
  public static extern IntPtr CMelronoPoint3DArray_get(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The arguments are the array, the int position and the point handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPoint3DArray_set")]
  public static extern void CMelronoPoint3DArray_set(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the native 3D point array.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoPoint3DArray")]
  public static extern void delete_CMelronoPoint3DArray(HandleRef jarg1);

  /// <summary>
  /// A material is built empty or copied from another material's handle, and its colors are then
  /// set through HandleRefs.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoMaterial__SWIG_0")]
  public static extern IntPtr new_CMelronoMaterial__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoMaterial__SWIG_1")]
  public static extern IntPtr new_CMelronoMaterial__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes the color as a handle, so the color object must exist natively first.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoMaterial_setDiffuse")]
  public static extern void CMelronoMaterial_setDiffuse(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same HandleRef pattern as setDiffuse.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoMaterial_setTransmission")]
  public static extern void CMelronoMaterial_setTransmission(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a color handle, like the other material setters.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoMaterial_setLineColor")]
  public static extern void CMelronoMaterial_setLineColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native material.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoMaterial")]
  public static extern void delete_CMelronoMaterial(HandleRef jarg1);

  /// <summary>
  /// Transforms come from nothing, from a copy, or from sixteen floats in _2.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoTransform__SWIG_0")]
  public static extern IntPtr new_CMelronoTransform__SWIG_0();

  /// <summary>
  /// Copy constructor from another transform's handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoTransform__SWIG_1")]
  public static extern IntPtr new_CMelronoTransform__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Sixteen floats, jarg1 through jarg16, with no handle. The element order is the one the native
  /// constructor defines, and every parameter is float, so a transposed order still compiles.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoTransform__SWIG_2")]
  public static extern IntPtr new_CMelronoTransform__SWIG_2(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9, float jarg10, float jarg11, float jarg12, float jarg13, float jarg14, float jarg15, float jarg16);

  /// <summary>
  /// Takes the same sixteen floats after the handle, which is why its last parameter is jarg17: one
  /// handle plus sixteen elements.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_setMatrix")]
  public static extern void CMelronoTransform_setMatrix(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9, float jarg10, float jarg11, float jarg12, float jarg13, float jarg14, float jarg15, float jarg16, float jarg17);

  /// <summary>
  /// Takes a point handle rather than three floats.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_setAsTranslation")]
  public static extern void CMelronoTransform_setAsTranslation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each single-axis rotation setter takes one float; there is no arbitrary-axis form among these
  /// bindings.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_setAsRotation_X")]
  public static extern void CMelronoTransform_setAsRotation_X(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Same shape as the X rotation: handle plus one float.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_setAsRotation_Y")]
  public static extern void CMelronoTransform_setAsRotation_Y(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Same shape as the X and Y rotations.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_setAsRotation_Z")]
  public static extern void CMelronoTransform_setAsRotation_Z(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Takes a point handle for the scale factors, like setAsTranslation.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_setAsScale")]
  public static extern void CMelronoTransform_setAsScale(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_setToIdentity")]
  public static extern void CMelronoTransform_setToIdentity(HandleRef jarg1);

  /// <summary>
  /// Returns a new transform pointer that the caller owns.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_getInverse")]
  public static extern IntPtr CMelronoTransform_getInverse(HandleRef jarg1);

  /// <summary>
  /// The two mult overloads share the managed signature (handle, handle to IntPtr) and differ only
  /// by entry point, so the caller picks the one whose native second operand matches.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_mult__SWIG_0")]
  public static extern IntPtr CMelronoTransform_mult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same managed signature as mult__SWIG_0.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTransform_mult__SWIG_1")]
  public static extern IntPtr CMelronoTransform_mult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native transform, including results of getInverse and mult.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoTransform")]
  public static extern void delete_CMelronoTransform(HandleRef jarg1);

  /// <summary>
  /// Cameras are built empty or copied, then filled through point-handle setters and an int
  /// projection mode.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoViewpointCamera__SWIG_0")]
  public static extern IntPtr new_CMelronoViewpointCamera__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoViewpointCamera__SWIG_1")]
  public static extern IntPtr new_CMelronoViewpointCamera__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes a 3D point handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpointCamera_setPosition")]
  public static extern void CMelronoViewpointCamera_setPosition(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a point handle, like setPosition.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpointCamera_setForwards")]
  public static extern void CMelronoViewpointCamera_setForwards(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a point handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpointCamera_setUp")]
  public static extern void CMelronoViewpointCamera_setUp(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The mode is a plain int with no managed enum in the signature, so any int value compiles.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpointCamera_setProjectionMode")]
  public static extern void CMelronoViewpointCamera_setProjectionMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Releases the native camera.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoViewpointCamera")]
  public static extern void delete_CMelronoViewpointCamera(HandleRef jarg1);

  /// <summary>
  /// Viewpoints are built empty or copied. Their text properties (name, description, URL) take a
  /// HandleRef rather than a managed string, so the text has to exist as a native object before the
  /// setter is called.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoViewpoint__SWIG_0")]
  public static extern IntPtr new_CMelronoViewpoint__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoViewpoint__SWIG_1")]
  public static extern IntPtr new_CMelronoViewpoint__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The text arrives as a native object handle, not as a marshaled string.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpoint_setName")]
  public static extern void CMelronoViewpoint_setName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a camera-style handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpoint_setViewpoint")]
  public static extern void CMelronoViewpoint_setViewpoint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a handle for the time value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpoint_setFocusTime")]
  public static extern void CMelronoViewpoint_setFocusTime(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The bool parameter has no MarshalAs, so it is passed as a four-byte Win32 BOOL, 1 for true and
  /// 0 for false.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpoint_setIsFocusTime")]
  public static extern void CMelronoViewpoint_setIsFocusTime(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Same four-byte BOOL parameter marshaling as setIsFocusTime.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpoint_setIsViewpoint")]
  public static extern void CMelronoViewpoint_setIsViewpoint(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Text by native handle, like setName.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpoint_setDescription")]
  public static extern void CMelronoViewpoint_setDescription(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Text by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpoint_setURL")]
  public static extern void CMelronoViewpoint_setURL(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds an ID by handle; a call per ID is needed, as there is no range form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpoint_addCuttingPlaneID")]
  public static extern void CMelronoViewpoint_addCuttingPlaneID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds one ID per call, like addCuttingPlaneID.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoViewpoint_addFilterID")]
  public static extern void CMelronoViewpoint_addFilterID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native viewpoint.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoViewpoint")]
  public static extern void delete_CMelronoViewpoint(HandleRef jarg1);

  /// <summary>
  /// Cutting planes are built empty or copied, then named by handle and placed through a transform
  /// handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoCuttingPlane__SWIG_0")]
  public static extern IntPtr new_CMelronoCuttingPlane__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoCuttingPlane__SWIG_1")]
  public static extern IntPtr new_CMelronoCuttingPlane__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Name by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoCuttingPlane_setName")]
  public static extern void CMelronoCuttingPlane_setName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a transform handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoCuttingPlane_setTransform")]
  public static extern void CMelronoCuttingPlane_setTransform(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Four-byte BOOL parameter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoCuttingPlane_setShowPlane")]
  public static extern void CMelronoCuttingPlane_setShowPlane(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL parameter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoCuttingPlane_setShowManipulator")]
  public static extern void CMelronoCuttingPlane_setShowManipulator(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Releases the native cutting plane.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoCuttingPlane")]
  public static extern void delete_CMelronoCuttingPlane(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound for text properties; they are then passed as a handle to
  /// the importer's SetTextProperties.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoTextProperties")]
  public static extern IntPtr new_CMelronoTextProperties();

  /// <summary>
  /// Releases the native text properties.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoTextProperties")]
  public static extern void delete_CMelronoTextProperties(HandleRef jarg1);

  /// <summary>
  /// Line properties expose a double weight and a pattern handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoLineProperties")]
  public static extern IntPtr new_CMelronoLineProperties();

  /// <summary>
  /// Returns a double by value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoLineProperties_getWeight")]
  public static extern double CMelronoLineProperties_getWeight(HandleRef jarg1);

  /// <summary>
  /// Takes a double.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoLineProperties_setWeight")]
  public static extern void CMelronoLineProperties_setWeight(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Returns a pattern pointer as IntPtr.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoLineProperties_getPattern")]
  public static extern IntPtr CMelronoLineProperties_getPattern(HandleRef jarg1);

  /// <summary>
  /// Takes the pattern as a handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoLineProperties_setPattern")]
  public static extern void CMelronoLineProperties_setPattern(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native line properties.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoLineProperties")]
  public static extern void delete_CMelronoLineProperties(HandleRef jarg1);

  /// <summary>
  /// Sub-filters share one shape: an in-use flag, an int polarity, and add and remove calls taking
  /// a handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelrono3DSubFilter__SWIG_0")]
  public static extern IntPtr new_CMelrono3DSubFilter__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelrono3DSubFilter__SWIG_1")]
  public static extern IntPtr new_CMelrono3DSubFilter__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DSubFilter_setInUse")]
  public static extern void CMelrono3DSubFilter_setInUse(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Polarity is a plain int; no enum type constrains it here.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DSubFilter_setPolarity")]
  public static extern void CMelrono3DSubFilter_setPolarity(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Adds one item by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DSubFilter_add3D")]
  public static extern void CMelrono3DSubFilter_add3D(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes one item by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DSubFilter_remove3D")]
  public static extern void CMelrono3DSubFilter_remove3D(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native sub-filter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelrono3DSubFilter")]
  public static extern void delete_CMelrono3DSubFilter(HandleRef jarg1);

  /// <summary>
  /// Same shape as the 3D sub-filter, with addResource and removeResource as its item calls.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoResourcesSubFilter__SWIG_0")]
  public static extern IntPtr new_CMelronoResourcesSubFilter__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoResourcesSubFilter__SWIG_1")]
  public static extern IntPtr new_CMelronoResourcesSubFilter__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResourcesSubFilter_setInUse")]
  public static extern void CMelronoResourcesSubFilter_setInUse(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Int polarity.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResourcesSubFilter_setPolarity")]
  public static extern void CMelronoResourcesSubFilter_setPolarity(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Adds a resource by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResourcesSubFilter_addResource")]
  public static extern void CMelronoResourcesSubFilter_addResource(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes a resource by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResourcesSubFilter_removeResource")]
  public static extern void CMelronoResourcesSubFilter_removeResource(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native resources sub-filter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoResourcesSubFilter")]
  public static extern void delete_CMelronoResourcesSubFilter(HandleRef jarg1);

  /// <summary>
  /// Same shape again, with resource-state items.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoLastResStatusSubFilter__SWIG_0")]
  public static extern IntPtr new_CMelronoLastResStatusSubFilter__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoLastResStatusSubFilter__SWIG_1")]
  public static extern IntPtr new_CMelronoLastResStatusSubFilter__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoLastResStatusSubFilter_setInUse")]
  public static extern void CMelronoLastResStatusSubFilter_setInUse(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Int polarity.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoLastResStatusSubFilter_setPolarity")]
  public static extern void CMelronoLastResStatusSubFilter_setPolarity(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Adds a resource state by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoLastResStatusSubFilter_addResourceState")]
  public static extern void CMelronoLastResStatusSubFilter_addResourceState(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes a resource state by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoLastResStatusSubFilter_removeResourceState")]
  public static extern void CMelronoLastResStatusSubFilter_removeResourceState(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native sub-filter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoLastResStatusSubFilter")]
  public static extern void delete_CMelronoLastResStatusSubFilter(HandleRef jarg1);

  /// <summary>
  /// A 3D filter takes its name by handle and its three sub-filters through set3DFilter,
  /// setResourcesFilter and setLastResStatusFilter. It also has add and remove calls named like the
  /// sub-filters' own.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelrono3DFilter__SWIG_0")]
  public static extern IntPtr new_CMelrono3DFilter__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelrono3DFilter__SWIG_1")]
  public static extern IntPtr new_CMelrono3DFilter__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Name by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setName")]
  public static extern void CMelrono3DFilter_setName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Int polarity, like the sub-filters.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setPolarity")]
  public static extern void CMelrono3DFilter_setPolarity(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a sub-filter handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_set3DFilter")]
  public static extern void CMelrono3DFilter_set3DFilter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a resources sub-filter handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setResourcesFilter")]
  public static extern void CMelrono3DFilter_setResourcesFilter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a resource-status sub-filter handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setLastResStatusFilter")]
  public static extern void CMelrono3DFilter_setLastResStatusFilter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds an item by handle directly on the filter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_add3D")]
  public static extern void CMelrono3DFilter_add3D(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes an item by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_remove3D")]
  public static extern void CMelrono3DFilter_remove3D(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds a resource by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_addResource")]
  public static extern void CMelrono3DFilter_addResource(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes a resource by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_removeResource")]
  public static extern void CMelrono3DFilter_removeResource(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds a resource state by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_addResourceState")]
  public static extern void CMelrono3DFilter_addResourceState(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Removes a resource state by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_removeResourceState")]
  public static extern void CMelrono3DFilter_removeResourceState(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The filtered and unfiltered appearances each have five setters: visible, use original color,
  /// use original transparency, color and transparency. Transparency is an int, and color is a
  /// handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setFilteredVisible")]
  public static extern void CMelrono3DFilter_setFilteredVisible(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setFilteredUseOriginalColor")]
  public static extern void CMelrono3DFilter_setFilteredUseOriginalColor(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setFilteredUseOriginalTransparency")]
  public static extern void CMelrono3DFilter_setFilteredUseOriginalTransparency(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Color by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setFilteredColor")]
  public static extern void CMelrono3DFilter_setFilteredColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Transparency is an int, with no range enforced on the managed side.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setFilteredTransparency")]
  public static extern void CMelrono3DFilter_setFilteredTransparency(HandleRef jarg1, int jarg2);

  /// <summary>
  /// First of the five unfiltered setters, a four-byte BOOL.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setUnFilteredVisible")]
  public static extern void CMelrono3DFilter_setUnFilteredVisible(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setUnFilteredUseOriginalColor")]
  public static extern void CMelrono3DFilter_setUnFilteredUseOriginalColor(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setUnFilteredUseOriginalTransparency")]
  public static extern void CMelrono3DFilter_setUnFilteredUseOriginalTransparency(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Color by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setUnFilteredColor")]
  public static extern void CMelrono3DFilter_setUnFilteredColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Int transparency.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DFilter_setUnFilteredTransparency")]
  public static extern void CMelrono3DFilter_setUnFilteredTransparency(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Releases the native 3D filter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelrono3DFilter")]
  public static extern void delete_CMelrono3DFilter(HandleRef jarg1);

  /// <summary>
  /// An appearance holds flags, a color handle, int opaqueness and transparency values, an int
  /// animation type and a grow-direction handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoEntityAppearance__SWIG_0")]
  public static extern IntPtr new_CMelronoEntityAppearance__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoEntityAppearance__SWIG_1")]
  public static extern IntPtr new_CMelronoEntityAppearance__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setUseOriginalColor")]
  public static extern void CMelronoEntityAppearance_setUseOriginalColor(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setUseOriginalTransparency")]
  public static extern void CMelronoEntityAppearance_setUseOriginalTransparency(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Color by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setColor")]
  public static extern void CMelronoEntityAppearance_setColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Int value; the start and finish setters each take one int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setStartOpaqueness")]
  public static extern void CMelronoEntityAppearance_setStartOpaqueness(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setFinishOpaqueness")]
  public static extern void CMelronoEntityAppearance_setFinishOpaqueness(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setStartTransparency")]
  public static extern void CMelronoEntityAppearance_setStartTransparency(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setFinishTransparency")]
  public static extern void CMelronoEntityAppearance_setFinishTransparency(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int value, separate from the start and finish forms.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setOpaqueness")]
  public static extern void CMelronoEntityAppearance_setOpaqueness(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setTransparency")]
  public static extern void CMelronoEntityAppearance_setTransparency(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Plain int with no enum type in the signature.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setAnimationType")]
  public static extern void CMelronoEntityAppearance_setAnimationType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a direction handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setGrowDirection")]
  public static extern void CMelronoEntityAppearance_setGrowDirection(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setGrowthSimulationBasedOnPercentComplete")]
  public static extern void CMelronoEntityAppearance_setGrowthSimulationBasedOnPercentComplete(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoEntityAppearance_setGrowthSimulationPauseDuringNonWorkingTime")]
  public static extern void CMelronoEntityAppearance_setGrowthSimulationPauseDuringNonWorkingTime(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Releases the native appearance.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoEntityAppearance")]
  public static extern void delete_CMelronoEntityAppearance(HandleRef jarg1);

  /// <summary>
  /// A use profile holds a name handle, an int type, a legend flag and three appearance handles for
  /// start, active and end.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoUseProfile__SWIG_0")]
  public static extern IntPtr new_CMelronoUseProfile__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoUseProfile__SWIG_1")]
  public static extern IntPtr new_CMelronoUseProfile__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Name by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoUseProfile_setName")]
  public static extern void CMelronoUseProfile_setName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Int type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoUseProfile_setType")]
  public static extern void CMelronoUseProfile_setType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoUseProfile_setShowIn3DLegend")]
  public static extern void CMelronoUseProfile_setShowIn3DLegend(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Takes an appearance handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoUseProfile_setStartAppearance")]
  public static extern void CMelronoUseProfile_setStartAppearance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes an appearance handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoUseProfile_setActiveAppearance")]
  public static extern void CMelronoUseProfile_setActiveAppearance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes an appearance handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoUseProfile_setEndAppearance")]
  public static extern void CMelronoUseProfile_setEndAppearance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native use profile.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoUseProfile")]
  public static extern void delete_CMelronoUseProfile(HandleRef jarg1);

  /// <summary>
  /// Resources take their text fields as handles, numeric settings as int or double, and two add
  /// calls that return an int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoResource__SWIG_0")]
  public static extern IntPtr new_CMelronoResource__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoResource__SWIG_1")]
  public static extern IntPtr new_CMelronoResource__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Code by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setCode")]
  public static extern void CMelronoResource_setCode(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Name by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setName")]
  public static extern void CMelronoResource_setName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Description by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setDescription")]
  public static extern void CMelronoResource_setDescription(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Text by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setEmailAddress")]
  public static extern void CMelronoResource_setEmailAddress(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Text by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setURL")]
  public static extern void CMelronoResource_setURL(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setPresentationColorIsAutomatic")]
  public static extern void CMelronoResource_setPresentationColorIsAutomatic(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Color by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setPresentationColor")]
  public static extern void CMelronoResource_setPresentationColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Int type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setType")]
  public static extern void CMelronoResource_setType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int status.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setStatus")]
  public static extern void CMelronoResource_setStatus(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a handle for the lead time.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setLeadTime")]
  public static extern void CMelronoResource_setLeadTime(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Int unit type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setResourceUnitType")]
  public static extern void CMelronoResource_setResourceUnitType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int limit.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setUtilizationLimit")]
  public static extern void CMelronoResource_setUtilizationLimit(HandleRef jarg1, int jarg2);

  /// <summary>
  /// A double value, paired with the int units setter that follows.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setValueOfWorkspaceRequiredByOneUnit")]
  public static extern void CMelronoResource_setValueOfWorkspaceRequiredByOneUnit(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Int units.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_setUnitsOfWorkspaceRequiredByOneUnit")]
  public static extern void CMelronoResource_setUnitsOfWorkspaceRequiredByOneUnit(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns an int, unlike the void setters around it.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_addResourceSupplierReference")]
  public static extern int CMelronoResource_addResourceSupplierReference(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Also returns an int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoResource_addResource3DRepresentation")]
  public static extern int CMelronoResource_addResource3DRepresentation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native resource.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoResource")]
  public static extern void delete_CMelronoResource(HandleRef jarg1);

  /// <summary>
  /// A cost has a description handle, a double amount and an int type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoCost__SWIG_0")]
  public static extern IntPtr new_CMelronoCost__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoCost__SWIG_1")]
  public static extern IntPtr new_CMelronoCost__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Description by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoCost_setDescription")]
  public static extern void CMelronoCost_setDescription(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Double amount.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoCost_setAmount")]
  public static extern void CMelronoCost_setAmount(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Int type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoCost_setType")]
  public static extern void CMelronoCost_setType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Releases the native cost.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoCost")]
  public static extern void delete_CMelronoCost(HandleRef jarg1);

  /// <summary>
  /// An assigned resource holds an ID handle, five double quantities, two flags, a use-profile
  /// handle, a transform handle and two motion flags.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoAssignedResource__SWIG_0")]
  public static extern IntPtr new_CMelronoAssignedResource__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoAssignedResource__SWIG_1")]
  public static extern IntPtr new_CMelronoAssignedResource__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes an ID handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setResourceID")]
  public static extern void CMelronoAssignedResource_setResourceID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Double value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setActualUnitsAssigned")]
  public static extern void CMelronoAssignedResource_setActualUnitsAssigned(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setPercentageAssigned")]
  public static extern void CMelronoAssignedResource_setPercentageAssigned(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setUnitsAssigned")]
  public static extern void CMelronoAssignedResource_setUnitsAssigned(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setRemainingPercentageAssigned")]
  public static extern void CMelronoAssignedResource_setRemainingPercentageAssigned(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setRemainingUnitsAssigned")]
  public static extern void CMelronoAssignedResource_setRemainingUnitsAssigned(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setDisplayAsPercent")]
  public static extern void CMelronoAssignedResource_setDisplayAsPercent(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setDrivingResource")]
  public static extern void CMelronoAssignedResource_setDrivingResource(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Takes an ID handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setUseProfileID")]
  public static extern void CMelronoAssignedResource_setUseProfileID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a transform handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setRelativeAssignmentTransform")]
  public static extern void CMelronoAssignedResource_setRelativeAssignmentTransform(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setMotionSimulationBasedOnPercentComplete")]
  public static extern void CMelronoAssignedResource_setMotionSimulationBasedOnPercentComplete(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoAssignedResource_setMotionSimulationPauseDuringNonWorkingTime")]
  public static extern void CMelronoAssignedResource_setMotionSimulationPauseDuringNonWorkingTime(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Releases the native assigned resource.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoAssignedResource")]
  public static extern void delete_CMelronoAssignedResource(HandleRef jarg1);

  /// <summary>
  /// Tasks take durations and times as handles, their type and units as int, and volumes and
  /// percentages as double. Costs and assigned resources are added one handle per call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoTask__SWIG_0")]
  public static extern IntPtr new_CMelronoTask__SWIG_0();

  /// <summary>
  /// Copy constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoTask__SWIG_1")]
  public static extern IntPtr new_CMelronoTask__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Int type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setType")]
  public static extern void CMelronoTask_setType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Name by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setName")]
  public static extern void CMelronoTask_setName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Duration by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setMinimalDuration")]
  public static extern void CMelronoTask_setMinimalDuration(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Duration by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setMaximalDuration")]
  public static extern void CMelronoTask_setMaximalDuration(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Duration by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setDuration")]
  public static extern void CMelronoTask_setDuration(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Time by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setPlannedStartTime")]
  public static extern void CMelronoTask_setPlannedStartTime(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Time by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setActualStartTime")]
  public static extern void CMelronoTask_setActualStartTime(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Time by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setPlannedFinishTimeForStartedTask")]
  public static extern void CMelronoTask_setPlannedFinishTimeForStartedTask(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Time by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setPredictedFinishTime")]
  public static extern void CMelronoTask_setPredictedFinishTime(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Time by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setActualFinishTime")]
  public static extern void CMelronoTask_setActualFinishTime(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The only task setter that returns a status, as a one-byte bool, so callers can check it.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setRiskType")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoTask_setRiskType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Four-byte BOOL parameter, with no status returned.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setRiskBuffer")]
  public static extern void CMelronoTask_setRiskBuffer(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// URL by native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setURL")]
  public static extern void CMelronoTask_setURL(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Int type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setProgressType")]
  public static extern void CMelronoTask_setProgressType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Double percentage.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setManualPercentComplete")]
  public static extern void CMelronoTask_setManualPercentComplete(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setTemplate")]
  public static extern void CMelronoTask_setTemplate(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Duration by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setMinimalRemainingDuration")]
  public static extern void CMelronoTask_setMinimalRemainingDuration(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Duration by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setMaximalRemainingDuration")]
  public static extern void CMelronoTask_setMaximalRemainingDuration(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Duration by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setRemainingDuration")]
  public static extern void CMelronoTask_setRemainingDuration(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Int type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setDurationType")]
  public static extern void CMelronoTask_setDurationType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Double value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setPhysicalVolume")]
  public static extern void CMelronoTask_setPhysicalVolume(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setRemainingPhysicalVolume")]
  public static extern void CMelronoTask_setRemainingPhysicalVolume(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setActualPhysicalVolume")]
  public static extern void CMelronoTask_setActualPhysicalVolume(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Int unit.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_setPhysicalVolumeUnit")]
  public static extern void CMelronoTask_setPhysicalVolumeUnit(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Adds a cost by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_addCost")]
  public static extern void CMelronoTask_addCost(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adds an assigned resource by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoTask_addAssignedResource")]
  public static extern void CMelronoTask_addAssignedResource(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Releases the native task.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoTask")]
  public static extern void delete_CMelronoTask(HandleRef jarg1);

  /// <summary>
  /// Polylines are built empty, from two handles (_1) or from one handle (_2).
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPolyline__SWIG_0")]
  public static extern IntPtr new_CMelronoPolyline__SWIG_0();

  /// <summary>
  /// Two handles, each kept alive for the call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPolyline__SWIG_1")]
  public static extern IntPtr new_CMelronoPolyline__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A single handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPolyline__SWIG_2")]
  public static extern IntPtr new_CMelronoPolyline__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Releases the native polyline.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoPolyline")]
  public static extern void delete_CMelronoPolyline(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound here.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoCircularArc")]
  public static extern IntPtr new_CMelronoCircularArc();

  /// <summary>
  /// Releases the native arc.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoCircularArc")]
  public static extern void delete_CMelronoCircularArc(HandleRef jarg1);

  /// <summary>
  /// Elliptical arcs are built empty or from three handles followed by two floats.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoEllipticalArc__SWIG_0")]
  public static extern IntPtr new_CMelronoEllipticalArc__SWIG_0();

  /// <summary>
  /// Three handles and two floats; the handles are untyped HandleRefs, so their order is not
  /// checked at compile time.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoEllipticalArc__SWIG_1")]
  public static extern IntPtr new_CMelronoEllipticalArc__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4, float jarg5);

  /// <summary>
  /// Releases the native elliptical arc.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoEllipticalArc")]
  public static extern void delete_CMelronoEllipticalArc(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoNurbsCurve")]
  public static extern IntPtr new_CMelronoNurbsCurve();

  /// <summary>
  /// Releases the native curve.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoNurbsCurve")]
  public static extern void delete_CMelronoNurbsCurve(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPolygon")]
  public static extern IntPtr new_CMelronoPolygon();

  /// <summary>
  /// Releases the native polygon.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoPolygon")]
  public static extern void delete_CMelronoPolygon(HandleRef jarg1);

  /// <summary>
  /// Shells are built empty or from two handles, then filled through vertex, index, normal and
  /// texture setters.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoShell__SWIG_0")]
  public static extern IntPtr new_CMelronoShell__SWIG_0();

  /// <summary>
  /// Two handles; each wrapper stays alive for the call.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoShell__SWIG_1")]
  public static extern IntPtr new_CMelronoShell__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes an array handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoShell_setVertexArray")]
  public static extern void CMelronoShell_setVertexArray(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes an array handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoShell_setIndexArray")]
  public static extern void CMelronoShell_setIndexArray(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes an array handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoShell_setVertexNormals")]
  public static extern void CMelronoShell_setVertexNormals(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// An int comes before the array handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoShell_setTextureCoordinates")]
  public static extern void CMelronoShell_setTextureCoordinates(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Releases the native shell.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoShell")]
  public static extern void delete_CMelronoShell(HandleRef jarg1);

  /// <summary>
  /// A polygon soup collects triangles through five AddTriangle overloads, chosen by entry point
  /// and argument count.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPolygonSoup")]
  public static extern IntPtr new_CMelronoPolygonSoup();

  /// <summary>
  /// Nine floats after the handle, jarg2 through jarg10, all of the same type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPolygonSoup_AddTriangle__SWIG_0")]
  public static extern void CMelronoPolygonSoup_AddTriangle__SWIG_0(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9, float jarg10);

  /// <summary>
  /// Three handles after the soup handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPolygonSoup_AddTriangle__SWIG_1")]
  public static extern void CMelronoPolygonSoup_AddTriangle__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Six handles after the soup handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPolygonSoup_AddTriangle__SWIG_2")]
  public static extern void CMelronoPolygonSoup_AddTriangle__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  /// <summary>
  /// Four handles after the soup handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPolygonSoup_AddTriangle__SWIG_3")]
  public static extern void CMelronoPolygonSoup_AddTriangle__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Seven handles after the soup handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPolygonSoup_AddTriangle__SWIG_4")]
  public static extern void CMelronoPolygonSoup_AddTriangle__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);

  /// <summary>
  /// Releases the native polygon soup.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoPolygonSoup")]
  public static extern void delete_CMelronoPolygonSoup(HandleRef jarg1);

  /// <summary>
  /// Only creation and release come first here; the line calls follow.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPolyPolyline")]
  public static extern IntPtr new_CMelronoPolyPolyline();

  /// <summary>
  /// Releases the native poly-polyline.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoPolyPolyline")]
  public static extern void delete_CMelronoPolyPolyline(HandleRef jarg1);

  /// <summary>
  /// Six floats after the handle, jarg2 through jarg7.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPolyPolyline_AddLine__SWIG_0")]
  public static extern void CMelronoPolyPolyline_AddLine__SWIG_0(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7);

  /// <summary>
  /// Two point handles.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPolyPolyline_AddLine__SWIG_1")]
  public static extern void CMelronoPolyPolyline_AddLine__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes a polyline handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPolyPolyline_AddPolylineLine")]
  public static extern void CMelronoPolyPolyline_AddPolylineLine(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoPolyPolyline_Clear")]
  public static extern void CMelronoPolyPolyline_Clear(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoTristrip")]
  public static extern IntPtr new_CMelronoTristrip();

  /// <summary>
  /// Releases the native tristrip.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoTristrip")]
  public static extern void delete_CMelronoTristrip(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoMesh")]
  public static extern IntPtr new_CMelronoMesh();

  /// <summary>
  /// Releases the native mesh.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoMesh")]
  public static extern void delete_CMelronoMesh(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoCircle")]
  public static extern IntPtr new_CMelronoCircle();

  /// <summary>
  /// Releases the native circle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoCircle")]
  public static extern void delete_CMelronoCircle(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoEllipse")]
  public static extern IntPtr new_CMelronoEllipse();

  /// <summary>
  /// Releases the native ellipse.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoEllipse")]
  public static extern void delete_CMelronoEllipse(HandleRef jarg1);

  /// <summary>
  /// Spheres are built empty or from a handle, a double and two handles.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoSphere__SWIG_0")]
  public static extern IntPtr new_CMelronoSphere__SWIG_0();

  /// <summary>
  /// The double sits between handles, so its place in the argument list is fixed by type.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoSphere__SWIG_1")]
  public static extern IntPtr new_CMelronoSphere__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Releases the native sphere.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoSphere")]
  public static extern void delete_CMelronoSphere(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoCylinder")]
  public static extern IntPtr new_CMelronoCylinder();

  /// <summary>
  /// Releases the native cylinder.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoCylinder")]
  public static extern void delete_CMelronoCylinder(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoExtrusion")]
  public static extern IntPtr new_CMelronoExtrusion();

  /// <summary>
  /// Releases the native extrusion.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoExtrusion")]
  public static extern void delete_CMelronoExtrusion(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoPolyCylinder")]
  public static extern IntPtr new_CMelronoPolyCylinder();

  /// <summary>
  /// Releases the native poly-cylinder.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoPolyCylinder")]
  public static extern void delete_CMelronoPolyCylinder(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoNurbsSurface")]
  public static extern IntPtr new_CMelronoNurbsSurface();

  /// <summary>
  /// Releases the native surface.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoNurbsSurface")]
  public static extern void delete_CMelronoNurbsSurface(HandleRef jarg1);

  /// <summary>
  /// Only creation and release are bound.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoText")]
  public static extern IntPtr new_CMelronoText();

  /// <summary>
  /// Releases the native text.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoText")]
  public static extern void delete_CMelronoText(HandleRef jarg1);

  /// <summary>
  /// Includes are built empty or from a handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoInclude__SWIG_0")]
  public static extern IntPtr new_CMelronoInclude__SWIG_0();

  /// <summary>
  /// A single handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoInclude__SWIG_1")]
  public static extern IntPtr new_CMelronoInclude__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Releases the native include.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoInclude")]
  public static extern void delete_CMelronoInclude(HandleRef jarg1);

  /// <summary>
  /// Built from a four-byte BOOL or, in _1, from a string.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoIntegrationProgress__SWIG_0")]
  public static extern IntPtr new_CMelronoIntegrationProgress__SWIG_0(bool jarg1);

  /// <summary>
  /// The string has no MarshalAs, so it goes out as a null-terminated ANSI buffer under the default
  /// character set, unlike the LPWStr string constructor.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoIntegrationProgress__SWIG_1")]
  public static extern IntPtr new_CMelronoIntegrationProgress__SWIG_1(string jarg1);

  /// <summary>
  /// Releases the native progress object.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoIntegrationProgress")]
  public static extern void delete_CMelronoIntegrationProgress(HandleRef jarg1);

  /// <summary>
  /// One-byte bool check on the progress object.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntegrationProgress_isValidSharedMemory")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoIntegrationProgress_isValidSharedMemory(HandleRef jarg1);

  /// <summary>
  /// The label uses default ANSI string marshaling.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntegrationProgress_setLabel")]
  public static extern void CMelronoIntegrationProgress_setLabel(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Int progress value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntegrationProgress_setProgress")]
  public static extern void CMelronoIntegrationProgress_setProgress(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Two ints after the handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntegrationProgress_setRange")]
  public static extern void CMelronoIntegrationProgress_setRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// The log is created empty, filled through Add and written through Write.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelronoIntegrationLog")]
  public static extern IntPtr new_CMelronoIntegrationLog();

  /// <summary>
  /// Releases the native log.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelronoIntegrationLog")]
  public static extern void delete_CMelronoIntegrationLog(HandleRef jarg1);

  /// <summary>
  /// Adds a line using default ANSI string marshaling.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntegrationLog_Add")]
  public static extern void CMelronoIntegrationLog_Add(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes an ANSI string and reports the outcome as a one-byte bool.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntegrationLog_Write")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoIntegrationLog_Write(HandleRef jarg1, string jarg2);

  /// <summary>
  /// One-byte bool telling whether the log holds anything.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelronoIntegrationLog_IsEmpty")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelronoIntegrationLog_IsEmpty(HandleRef jarg1);

  /// <summary>
  /// The importer is built from three four-byte BOOLs, or from two in _1. All its settings and the
  /// entities, resources and tasks it builds are reached through its handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelrono3DImporterInterface__SWIG_0")]
  public static extern IntPtr new_CMelrono3DImporterInterface__SWIG_0(bool jarg1, bool jarg2, bool jarg3);

  /// <summary>
  /// Two four-byte BOOLs.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_new_CMelrono3DImporterInterface__SWIG_1")]
  public static extern IntPtr new_CMelrono3DImporterInterface__SWIG_1(bool jarg1, bool jarg2);

  /// <summary>
  /// Releases the native importer. Pointers returned from its Open and Add calls are reached
  /// through that importer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_delete_CMelrono3DImporterInterface")]
  public static extern void delete_CMelrono3DImporterInterface(HandleRef jarg1);

  /// <summary>
  /// One-byte bool result from writing the file.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_WriteSPFile")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_WriteSPFile(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Two handles after the importer, with a one-byte bool result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_WriteGenericFile")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_WriteGenericFile(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_Clear")]
  public static extern void CMelrono3DImporterInterface_Clear(HandleRef jarg1);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetDefaultOptions")]
  public static extern void CMelrono3DImporterInterface_SetDefaultOptions(HandleRef jarg1);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetCommonOptionsFromProjectConfig")]
  public static extern void CMelrono3DImporterInterface_SetCommonOptionsFromProjectConfig(HandleRef jarg1);

  /// <summary>
  /// The option getters return a one-byte bool, while the matching setters take a bool parameter
  /// marshaled as a four-byte BOOL.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetProcessHiddenEntities")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetProcessHiddenEntities(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL parameter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetProcessHiddenEntities")]
  public static extern void CMelrono3DImporterInterface_SetProcessHiddenEntities(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// One-byte bool getter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetProcessWireframe")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetProcessWireframe(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetProcessWireframe")]
  public static extern void CMelrono3DImporterInterface_SetProcessWireframe(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// One-byte bool getter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetProcessText")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetProcessText(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetProcessText")]
  public static extern void CMelrono3DImporterInterface_SetProcessText(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// One-byte bool getter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetProcessMetaData")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetProcessMetaData(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetProcessMetaData")]
  public static extern void CMelrono3DImporterInterface_SetProcessMetaData(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// A flag paired with an int accuracy value; the two are read and set through separate calls.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetUseDefaultTessellationAccuracy")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetUseDefaultTessellationAccuracy(HandleRef jarg1);

  /// <summary>
  /// Int value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetTessellationAccuracy")]
  public static extern int CMelrono3DImporterInterface_GetTessellationAccuracy(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetUseDefaultTessellationAccuracy")]
  public static extern void CMelrono3DImporterInterface_SetUseDefaultTessellationAccuracy(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Int setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetTessellationAccuracy")]
  public static extern void CMelrono3DImporterInterface_SetTessellationAccuracy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// One-byte bool getter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetFlipZAndYAxes")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetFlipZAndYAxes(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetFlipZAndYAxes")]
  public static extern void CMelrono3DImporterInterface_SetFlipZAndYAxes(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The rotation, translation and scale options each pair a bool flag with a value handle: the
  /// getter returns an IntPtr and the setter takes a HandleRef.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetRotateOnImport")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetRotateOnImport(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the stored value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetRotateOnImportValue")]
  public static extern IntPtr CMelrono3DImporterInterface_GetRotateOnImportValue(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetRotateOnImport")]
  public static extern void CMelrono3DImporterInterface_SetRotateOnImport(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Value by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetRotateOnImportValue")]
  public static extern void CMelrono3DImporterInterface_SetRotateOnImportValue(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One-byte bool flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetTranslateOnImport")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetTranslateOnImport(HandleRef jarg1);

  /// <summary>
  /// Returns an IntPtr value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetTranslateOnImportValue")]
  public static extern IntPtr CMelrono3DImporterInterface_GetTranslateOnImportValue(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetTranslateOnImport")]
  public static extern void CMelrono3DImporterInterface_SetTranslateOnImport(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Value by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetTranslateOnImportValue")]
  public static extern void CMelrono3DImporterInterface_SetTranslateOnImportValue(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One-byte bool flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetScaleOnImport")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetScaleOnImport(HandleRef jarg1);

  /// <summary>
  /// Returns an IntPtr value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetScaleOnImportValue")]
  public static extern IntPtr CMelrono3DImporterInterface_GetScaleOnImportValue(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL flag.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetScaleOnImport")]
  public static extern void CMelrono3DImporterInterface_SetScaleOnImport(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Value by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetScaleOnImportValue")]
  public static extern void CMelrono3DImporterInterface_SetScaleOnImportValue(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a uint and has no matching getter in this class.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetLimitTreeStructure")]
  public static extern void CMelrono3DImporterInterface_SetLimitTreeStructure(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// One-byte bool getter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetBuildResourceTreeOnImport")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetBuildResourceTreeOnImport(HandleRef jarg1);

  /// <summary>
  /// Four-byte BOOL setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetBuildResourceTreeOnImport")]
  public static extern void CMelrono3DImporterInterface_SetBuildResourceTreeOnImport(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Material by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetWorkspaceMaterial")]
  public static extern void CMelrono3DImporterInterface_SetWorkspaceMaterial(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a material pointer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetWorkspaceMaterial")]
  public static extern IntPtr CMelrono3DImporterInterface_GetWorkspaceMaterial(HandleRef jarg1);

  /// <summary>
  /// Takes a path as a native handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTextureFilesLocation")]
  public static extern void CMelrono3DImporterInterface_AddTextureFilesLocation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The entity calls act on state held inside the importer: CloseEntity and CurrentEntity take
  /// only the importer handle. _0 passes two handles, and _1 passes none beyond the importer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_OpenEntity__SWIG_0")]
  public static extern IntPtr CMelrono3DImporterInterface_OpenEntity__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_OpenEntity__SWIG_1")]
  public static extern IntPtr CMelrono3DImporterInterface_OpenEntity__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes only the importer handle and returns nothing.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CloseEntity")]
  public static extern void CMelrono3DImporterInterface_CloseEntity(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to the entity the importer currently holds.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CurrentEntity")]
  public static extern IntPtr CMelrono3DImporterInterface_CurrentEntity(HandleRef jarg1);

  /// <summary>
  /// One-byte bool result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CurrentEntityIsExposed")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_CurrentEntityIsExposed(HandleRef jarg1);

  /// <summary>
  /// Takes an extra four-byte BOOL and returns a one-byte bool.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CurrentEntityHasEffectiveGeometries")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_CurrentEntityHasEffectiveGeometries(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// One-byte bool result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CurrentEntityHasEffectiveSubEntities")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_CurrentEntityHasEffectiveSubEntities(HandleRef jarg1);

  /// <summary>
  /// Open, Close and In take only the importer handle, so the include-library state lives in the
  /// importer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_OpenIncludeLibrary")]
  public static extern void CMelrono3DImporterInterface_OpenIncludeLibrary(HandleRef jarg1);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CloseIncludeLibrary")]
  public static extern void CMelrono3DImporterInterface_CloseIncludeLibrary(HandleRef jarg1);

  /// <summary>
  /// One-byte bool result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InIncludeLibrary")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_InIncludeLibrary(HandleRef jarg1);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_StartGenerateExposedEntities")]
  public static extern void CMelrono3DImporterInterface_StartGenerateExposedEntities(HandleRef jarg1);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_StopGenerateExposedEntities")]
  public static extern void CMelrono3DImporterInterface_StopGenerateExposedEntities(HandleRef jarg1);

  /// <summary>
  /// One-byte bool result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GenerateExposedEntities")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GenerateExposedEntities(HandleRef jarg1);

  /// <summary>
  /// Transform by handle, applied to the importer rather than to an entity handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetTransform")]
  public static extern void CMelrono3DImporterInterface_SetTransform(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Material by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetMaterial")]
  public static extern void CMelrono3DImporterInterface_SetMaterial(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Text properties by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetTextProperties")]
  public static extern void CMelrono3DImporterInterface_SetTextProperties(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Line properties by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetLineProperties")]
  public static extern void CMelrono3DImporterInterface_SetLineProperties(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each Insert call takes the importer and one geometry handle and returns nothing, except
  /// InsertPolygonSoup and InsertPolyPolyline, which return a one-byte bool.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertPolyline")]
  public static extern void CMelrono3DImporterInterface_InsertPolyline(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the arc handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertCircularArc")]
  public static extern void CMelrono3DImporterInterface_InsertCircularArc(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the arc handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertEllipticalArc")]
  public static extern void CMelrono3DImporterInterface_InsertEllipticalArc(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the curve handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertNurbsCurve")]
  public static extern void CMelrono3DImporterInterface_InsertNurbsCurve(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the polygon handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertPolygon")]
  public static extern void CMelrono3DImporterInterface_InsertPolygon(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the shell handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertShell")]
  public static extern void CMelrono3DImporterInterface_InsertShell(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertShellTristrip")]
  public static extern void CMelrono3DImporterInterface_InsertShellTristrip(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the mesh handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertMesh")]
  public static extern void CMelrono3DImporterInterface_InsertMesh(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the circle handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertCircle")]
  public static extern void CMelrono3DImporterInterface_InsertCircle(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the ellipse handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertEllipse")]
  public static extern void CMelrono3DImporterInterface_InsertEllipse(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the sphere handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertSphere")]
  public static extern void CMelrono3DImporterInterface_InsertSphere(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the cylinder handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertCylinder")]
  public static extern void CMelrono3DImporterInterface_InsertCylinder(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the extrusion handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertExtrusion")]
  public static extern void CMelrono3DImporterInterface_InsertExtrusion(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the poly-cylinder handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertPolyCylinder")]
  public static extern void CMelrono3DImporterInterface_InsertPolyCylinder(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the surface handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertNurbsSurface")]
  public static extern void CMelrono3DImporterInterface_InsertNurbsSurface(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the text handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertText")]
  public static extern void CMelrono3DImporterInterface_InsertText(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the include handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertInclude")]
  public static extern void CMelrono3DImporterInterface_InsertInclude(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a one-byte bool, unlike most Insert calls.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertPolygonSoup")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_InsertPolygonSoup(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a one-byte bool.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InsertPolyPolyline")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_InsertPolyPolyline(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A handle and a four-byte BOOL, with a one-byte bool result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityTo3DFilter")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddEntityTo3DFilter(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Each user-field value type has _0 and _1 overloads with identical managed signatures, so the
  /// entry point alone selects between them.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityUserFieldBoolValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddEntityUserFieldBoolValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Int value, same signature as its _1 twin.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityUserFieldIntegerValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddEntityUserFieldIntegerValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Float value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityUserFieldFloatValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddEntityUserFieldFloatValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3);

  /// <summary>
  /// The value is a handle, like the field.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityUserFieldStringValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddEntityUserFieldStringValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Same signature as the _0 bool form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityUserFieldBoolValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddEntityUserFieldBoolValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Same signature as the _0 int form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityUserFieldIntegerValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddEntityUserFieldIntegerValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Same signature as the _0 float form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityUserFieldFloatValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddEntityUserFieldFloatValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, float jarg3);

  /// <summary>
  /// Same signature as the _0 string form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityUserFieldStringValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddEntityUserFieldStringValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes a handle and returns nothing.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_MarkEntityAsWorkspace")]
  public static extern void CMelrono3DImporterInterface_MarkEntityAsWorkspace(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three handles after the importer, with a one-byte bool result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_ImportTexture")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_ImportTexture(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Takes a point handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetVirtualOrigin")]
  public static extern void CMelrono3DImporterInterface_SetVirtualOrigin(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The unit is a plain int.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetUnits")]
  public static extern void CMelrono3DImporterInterface_SetUnits(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Takes a camera handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetCamera")]
  public static extern void CMelrono3DImporterInterface_SetCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a use-profile pointer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddUseProfile")]
  public static extern IntPtr CMelrono3DImporterInterface_AddUseProfile(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// _0 places an int before two handles; _1 takes only the two handles.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_OpenResource__SWIG_0")]
  public static extern IntPtr CMelrono3DImporterInterface_OpenResource__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Two handles after the importer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_OpenResource__SWIG_1")]
  public static extern IntPtr CMelrono3DImporterInterface_OpenResource__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CloseResource")]
  public static extern void CMelrono3DImporterInterface_CloseResource(HandleRef jarg1);

  /// <summary>
  /// Returns the resource the importer currently holds.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CurrentResource")]
  public static extern IntPtr CMelrono3DImporterInterface_CurrentResource(HandleRef jarg1);

  /// <summary>
  /// One-byte bool result.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResource3DRepresentation")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResource3DRepresentation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A handle and a four-byte BOOL.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceTo3DFilter")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResourceTo3DFilter(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// The resource user-field overloads pair _0 and _1 with identical signatures, as on the entity
  /// side.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceUserFieldBoolValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResourceUserFieldBoolValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Int value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceUserFieldIntegerValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResourceUserFieldIntegerValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Float value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceUserFieldFloatValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResourceUserFieldFloatValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3);

  /// <summary>
  /// Value by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceUserFieldStringValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResourceUserFieldStringValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Same signature as the _0 bool form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceUserFieldBoolValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResourceUserFieldBoolValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Same signature as the _0 int form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceUserFieldIntegerValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResourceUserFieldIntegerValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Same signature as the _0 float form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceUserFieldFloatValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResourceUserFieldFloatValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, float jarg3);

  /// <summary>
  /// Same signature as the _0 string form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceUserFieldStringValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddResourceUserFieldStringValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The two OpenTask overloads have identical managed signatures, so the entry point alone decides
  /// which native overload runs.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_OpenTask__SWIG_0")]
  public static extern IntPtr CMelrono3DImporterInterface_OpenTask__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Same arguments as OpenTask__SWIG_0.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_OpenTask__SWIG_1")]
  public static extern IntPtr CMelrono3DImporterInterface_OpenTask__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CloseTask")]
  public static extern void CMelrono3DImporterInterface_CloseTask(HandleRef jarg1);

  /// <summary>
  /// Returns the task the importer currently holds.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_CurrentTask")]
  public static extern IntPtr CMelrono3DImporterInterface_CurrentTask(HandleRef jarg1);

  /// <summary>
  /// The task user-field overloads follow the same _0/_1 pairing.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTaskUserFieldBoolValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddTaskUserFieldBoolValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Int value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTaskUserFieldIntegerValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddTaskUserFieldIntegerValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Float value.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTaskUserFieldFloatValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddTaskUserFieldFloatValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3);

  /// <summary>
  /// Value by handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTaskUserFieldStringValue__SWIG_0")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddTaskUserFieldStringValue__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Same signature as the _0 bool form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTaskUserFieldBoolValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddTaskUserFieldBoolValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Same signature as the _0 int form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTaskUserFieldIntegerValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddTaskUserFieldIntegerValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Same signature as the _0 float form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTaskUserFieldFloatValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddTaskUserFieldFloatValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, float jarg3);

  /// <summary>
  /// Same signature as the _0 string form.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTaskUserFieldStringValue__SWIG_1")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_AddTaskUserFieldStringValue__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two handles, returning a filter pointer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_Add3DFilter")]
  public static extern IntPtr CMelrono3DImporterInterface_Add3DFilter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// An int comes before two handles, and a field pointer is returned.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddEntityUserField")]
  public static extern IntPtr CMelrono3DImporterInterface_AddEntityUserField(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Same shape as AddEntityUserField.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddResourceUserField")]
  public static extern IntPtr CMelrono3DImporterInterface_AddResourceUserField(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// Same shape as AddEntityUserField.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddTaskUserField")]
  public static extern IntPtr CMelrono3DImporterInterface_AddTaskUserField(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// One handle in, a field pointer out.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetEntityUserField")]
  public static extern IntPtr CMelrono3DImporterInterface_GetEntityUserField(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same shape as GetEntityUserField.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetResourceUserField")]
  public static extern IntPtr CMelrono3DImporterInterface_GetResourceUserField(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Same shape as GetEntityUserField.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetTaskUserField")]
  public static extern IntPtr CMelrono3DImporterInterface_GetTaskUserField(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Two handles, returning a viewpoint pointer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddViewpoint")]
  public static extern IntPtr CMelrono3DImporterInterface_AddViewpoint(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Two handles, returning a cutting-plane pointer.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_AddCuttingPlane")]
  public static extern IntPtr CMelrono3DImporterInterface_AddCuttingPlane(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Takes only the importer handle.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_InitConfig")]
  public static extern void CMelrono3DImporterInterface_InitConfig(HandleRef jarg1);

  /// <summary>
  /// Each typed config getter takes one argument of its own type, with no separate key parameter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetBoolConfig")]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern bool CMelrono3DImporterInterface_GetBoolConfig(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Four-byte BOOL setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetBoolConfig")]
  public static extern void CMelrono3DImporterInterface_SetBoolConfig(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Int in, int out.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetIntegerConfig")]
  public static extern int CMelrono3DImporterInterface_GetIntegerConfig(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Int setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetIntegerConfig")]
  public static extern void CMelrono3DImporterInterface_SetIntegerConfig(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Double in, double out.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetDoubleConfig")]
  public static extern double CMelrono3DImporterInterface_GetDoubleConfig(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Double setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetDoubleConfig")]
  public static extern void CMelrono3DImporterInterface_SetDoubleConfig(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Handle in, pointer out.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetStringConfig")]
  public static extern IntPtr CMelrono3DImporterInterface_GetStringConfig(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Handle setter.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetStringConfig")]
  public static extern void CMelrono3DImporterInterface_SetStringConfig(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Handle in, color pointer out.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_GetColorConfig")]
  public static extern IntPtr CMelrono3DImporterInterface_GetColorConfig(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Color by handle; the last binding in the class.
  /// </summary>
  [DllImport("melrono_import_export", EntryPoint="CSharp_CMelrono3DImporterInterface_SetColorConfig")]
  public static extern void CMelrono3DImporterInterface_SetColorConfig(HandleRef jarg1, HandleRef jarg2);
}
