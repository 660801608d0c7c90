#macro SPEED 4
#macro Debug:SPEED 8
#macro LIVE live_call
globalvar g_score;
enum Dir { left, right = 2 }
if (LIVE(argument0, argument1)) return live_result;
x += argument0 * SPEED;
y += argument1 * SPEED;
