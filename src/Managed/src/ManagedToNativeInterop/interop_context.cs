using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr
{
namespace interop
{
   internal class context_node_base
   {
      public static bool _Needs_Context = true;
   }

// marshal_context is used to write 'exception-safe'
// code when doing interop programming, doing marshalling
// in particular.
//
// A marshal_context is reponsible for "cleaning up"
// any temporary memory allocated for an interop call,
// such as converting managed data types to native data
// types.
internal class marshal_context : IDisposable
{
   // internal represenation of the cleanup list.
   internal readonly LinkedList<Object> _clean_up_list = new LinkedList<Object>();

   public marshal_context() { }

   /// <summary>
   /// Copies the string into unmanaged ANSI memory and returns its pointer, which stays valid until
   /// this context is disposed.
   /// </summary>
   public unsafe sbyte* marshal_as(string _from_object)
   {
      sbyte* _ret_value = null;
      // The node writes its pointer through &_ret_value while it is being constructed, so the
      // return below sees the allocated address.
      _clean_up_list.AddLast(new ansi_string_context_node(&_ret_value, _from_object));
      return _ret_value;
   }

   /// <summary>
   /// Disposes the nodes in the order they were added and skips entries that are not IDisposable.
   /// </summary>
   private void clean_up()
   {
      foreach (Object object_to_clean in _clean_up_list)
      {
         IDisposable temp_object = object_to_clean as IDisposable;
         if (temp_object != null)
         {
            temp_object.Dispose();
         }
      }
   }

   /// <summary>
   /// Cleanup runs only on an explicit Dispose; this class has no finalizer, so nodes left
   /// undisposed fall back on their own finalizers.
   /// </summary>
   protected virtual void Dispose(bool disposing)
   {
      if (disposing)
      {
         // dispose the managed objects
         clean_up();
      }
   }

   public void Dispose()
   {
      Dispose(true);

      // suppress the destructor
      GC.SuppressFinalize(this);
   }

   public class node_tag
   {
   }
}

internal unsafe class ansi_string_context_node : context_node_base, IDisposable
{
   private sbyte* _ptr;

   /// <summary>
   /// Allocates with StringToHGlobalAnsi and stores the pointer in the caller's slot; it is
   /// released through NativeAllocator with FreeHGlobal.
   /// </summary>
   public ansi_string_context_node(sbyte** _to_object, string _from_object)
   {
      _ptr = (sbyte*)Marshal.StringToHGlobalAnsi(_from_object);
      *_to_object = _ptr;
   }

   protected virtual void Dispose(bool disposing)
   {
      NativeAllocator.DeleteArray(_ptr);
   }

   ~ansi_string_context_node()
   {
      Dispose(false);
   }

   public void Dispose()
   {
      // Frees the buffer now and suppresses the finalizer so the finalizer path does not free it
      // again.
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}

internal unsafe class wide_string_context_node : context_node_base, IDisposable
{
   private IntPtr _ip;

   /// <summary>
   /// UTF-16 counterpart of the ANSI node; the pointer handed out stays valid until Dispose or
   /// finalization.
   /// </summary>
   public wide_string_context_node(char** _to_object, string _from_object)
   {
      _ip = Marshal.StringToHGlobalUni(_from_object);
      *_to_object = (char*)_ip.ToPointer();
   }

   private void free_memory()
   {
      if (_ip != IntPtr.Zero)
      {
         Marshal.FreeHGlobal(_ip);
      }
   }

   protected virtual void Dispose(bool disposing)
   {
      free_memory();
   }

   ~wide_string_context_node()
   {
      Dispose(false);
   }

   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}

internal static unsafe class NativeAllocator
{
   public static void DeleteArray(void* _ptr)
   {
      Marshal.FreeHGlobal((IntPtr)_ptr);
   }
}
} // namespace interop
} // namespace msclr
