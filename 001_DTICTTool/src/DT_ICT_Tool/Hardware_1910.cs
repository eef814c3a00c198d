/*
 * Brackets the Hardware-1910 test with console banners. start passes the given core module group
 * id back unchanged through the ref parameter and always returns true; end prints the closing
 * banner.
 */
using System;
using System.Diagnostics;

namespace dt_ict_tool
{
    class Hardware_1910
    {
        HandleDapi handleDapi = new HandleDapi();

        // basically used to get the core-module-group-id
        public bool start(uint coreModuleGroup, ref uint foundModuleGroupId)
        {
            Console.WriteLine("\n** Starting Hardware-1910 test **");

            Debug.WriteLine("acquire core-module-group-id for Hardware-1910-test");
            foundModuleGroupId = coreModuleGroup;

            return true;
        }
        public void end()
        {
            Console.WriteLine("** Hardware-1910 test ended **\n");
        }
    }
}
