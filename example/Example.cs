/*
 * Prints the manager instance's object service, or a notice when null.
 */
#:project ../src/Huxley.csproj
using VALNEVIK.Huxley.Service.Factory;

var service = InProcServiceFactoryManager.Instance.GetService<object>();
Console.WriteLine(service ?? "No service of type object is registered.");
