global using System;
global using Dorriria.Database.Types;
global using Dorriria.IO;
