/// scr_move(dx, dy)
if (live_call(argument0, argument1)) return live_result;
x += argument0;
y += argument1;
