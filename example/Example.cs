/*
 * Prints the BiosVersion of a new M2DeviceInfoMini from the referenced project.
 */
#:project ../src/DeviceInfoMini.csproj

System.Console.WriteLine(new DeviceInfoMini.M2DeviceInfoMini().BiosVersion);
