Horizontal=-1 dotnet run Example.cs | grep -cxE 'playing (whoosh|yell)|velocity <-0.192, 0>' | grep -x 2
