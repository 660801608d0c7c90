attribute vec4 in_Position;
void main() { gl_Position = in_Position; }
//######################_==_YOYO_SHADER_MARKER_==_######################@~
void main() { gl_FragColor = vec4(1.0); }
