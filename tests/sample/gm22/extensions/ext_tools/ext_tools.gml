#define tools_clamp
return clamp(argument0, argument1, argument2);
