#define tools_clamp
return clamp(argument0, argument1, argument2);

#define tools_wave
if (live_call(argument0)) return live_result;
return sin(argument0) * 2;
