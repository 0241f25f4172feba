/*
 * Sets the resource culture from the first argument, then prints four localized texts.
 */
using System;
using System.Globalization;
using PrivateBOX.Resources;

if (args.Length > 0)
    lang.Culture = new CultureInfo(args[0]);

Console.WriteLine(lang.Log_Welcome);
Console.WriteLine(lang.Log_Choice);
Console.WriteLine(lang.Log_Bttn1);
Console.WriteLine(lang.Set_ThemeEditor);
