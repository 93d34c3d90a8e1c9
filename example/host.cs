// Loads the plugin as its host does, then right-clicks an unexamined item of each name given.
#:project ../src/LetMeRightClick.csproj
#:property PublishAot=false
using System.Reflection;
using BepInEx;
using EFT.InventoryLogic;
using EFT.UI;

var pluginType = Assembly.Load("LetMeRightClick").GetTypes().First(t => t.IsDefined(typeof(BepInPlugin)));
var plugin = Activator.CreateInstance(pluginType);
pluginType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
foreach (var name in args)
    new ItemUiContext().ShowContextMenu(new Item { Name = name });
