/*
 * Parses the program's command-line arguments into read-only options. The constructor first pulls
 * out the exitiflicensed and version switches, writing their results straight into the fields
 * through ref parameters. It then reads the product installation and version from the first two
 * arguments left over, so the switches may appear anywhere in the list.
 */
using System;
using System.Collections;

namespace ProductRegistration
{
    public class ArgumentOptions
    {
        String[] _args;
        String _productInstallation;
        String _productVersion;
        bool _exitIfLicensed;
        ArgumentProduct _exitIfLicensedProduct = ArgumentProduct.None;
        string _exitIfLicensedVersion;

        public string ProductInstallation
        {
            get { return _productInstallation; }
        }

        public string ProductVersion
        {
            get { return _productVersion; }
        }

        public bool ExitIfLicensed
        {
            get { return _exitIfLicensed; }
        }

        public ArgumentProduct ExitIfLicensedProduct
        {
            get { return _exitIfLicensedProduct; }
        }
       
        public string ExitIfLicensedVersion
        {
            get { return _exitIfLicensedVersion; }
        }

        public ArgumentOptions(String[] args)
        {
            _args = args;
            String [] newargs = ExtractExitIfLicensedFromArgs(args, ref _exitIfLicensed, ref _exitIfLicensedProduct, ref _exitIfLicensedVersion);
            CheckForProductAndLocation(newargs, ref _productInstallation, ref _productVersion);
        }

        /// <summary>
        /// A keyword matches only at index 1, so any single prefix character works, as in
        /// /exitiflicensed=DotImage or -version=5.0. Matching uses a lowercased copy, so values
        /// come back lowercased, while arguments passed through keep their case. Splitting with a
        /// limit of 2 keeps everything after the first equals sign; with no equals sign, reading
        /// parts[1] throws.
        /// </summary>
        private static String [] ExtractExitIfLicensedFromArgs(String [] args, ref bool exitIfLicensed, ref ArgumentProduct exitIfLicensedProduct, ref string exitIfLicensedVersion)
        {
            ArrayList allargs = new ArrayList();
            String lookAt;
            String [] parts;

            foreach (String s in args)
            {
                lookAt = s.ToLower();
                if (lookAt.IndexOf("exitiflicensed") == 1)
                {
                    parts = lookAt.Split(new char[] { '=' }, 2);
                    // A product value other than dotimage or dottwain still removes the switch but
                    // leaves every output unchanged.
                    if (parts[1].Equals("dotimage"))
                    {
                        exitIfLicensed = true;
                        exitIfLicensedProduct = ArgumentProduct.DotImage;
                    }
                    else if (parts[1].Equals("dottwain"))
                    {
                        exitIfLicensed = true;
                        exitIfLicensedProduct = ArgumentProduct.DotTwain;
                    }
                }
                else if (lookAt.IndexOf("version") == 1)
                {
                    parts = lookAt.Split(new char[] {'='},2);
                    exitIfLicensedVersion = parts[1];
                }
                else
                {
                    allargs.Add(s);
                }
            }
            return (allargs.ToArray(typeof(String))) as String[];
        } 

        private static void CheckForProductAndLocation(String[] args, ref String productInstallation, ref String productVersion)
        {
            // Example: remaining {C:\Dev, 5.0, extra} gives installation C:\Dev and version 5.0,
            // and extra is ignored; with fewer than two, both stay null.
            if (args.Length >= 2)
            {
                productInstallation = args[0];
                productVersion = args[1];
            }
        }

    }
}
