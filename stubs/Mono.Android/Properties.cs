// Stand-in assembly attributes: the library stand-ins and the device program reach the device's internals.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Libraries")]
