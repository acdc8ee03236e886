[assembly: System.Reflection.AssemblyKeyFileAttribute(@"D:\Production\Builds\Desktop10.4.0\315\Build1\src\SUM\amsdk\esriSUM.snk")]
[assembly: System.Reflection.AssemblyVersionAttribute("10.4.0.0")]
